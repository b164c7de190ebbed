/* Native Prisatix framework stand-in: the framework's two exported version symbols, which
 * Constants.cs reads through Dlfcn. Both say the same version. */
double Prisatix_FrameworkVersionNumber = 8.3;
const unsigned char Prisatix_FrameworkVersionString[] = "@(#)PROGRAM:Prisatix  PROJECT:Prisatix-8.3\n";
