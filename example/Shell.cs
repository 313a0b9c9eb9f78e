/*
 * Registers or unregisters the handler, or saves a thumbnail of args[0], sized args[1], to
 * args[2], unless it is null.
 */
#:project ../src
// regasm's and Explorer's part.
using Handler = ArTreeThumbnailProvider.ArTreeThumbnailProvider;

if (args[0] == "/register")
    Handler.Register(null);
else if (args[0] == "/unregister")
    Handler.UnRegister(null);
else
    new Handler { TargetFile = args[0] }.GetThumbnail(int.Parse(args[1]))?.Save(args[2]);
