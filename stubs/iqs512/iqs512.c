/*
 * Stand-in for iqs512, the native library of the licence drive that Acch checks.
 * No licence drive is attached on this machine, so every call refuses: the check
 * in Acch.DriveIsOrig fails and the program does not start past it.
 * The build compiles this file into the program's output folder as libiqs512.so,
 * the name under which Mono finds DllImport("iqs512.dll").
 */
#include <stddef.h>

typedef int (*FDcbf)(int a, int b, int c, int d);

/* No drive is in a port. */
int Fddig1(int n)
{
    (void)n;
    return 0;
}

/* No drive answers the challenge: the array comes back all zeros. */
int Accdd1(int *acck)
{
    int i;
    if (acck != NULL)
        for (i = 0; i < 100; i++)
            acck[i] = 0;
    return 0;
}

/* No drive takes the callback. */
int Dscbf1(FDcbf cbfn, int n)
{
    (void)cbfn;
    (void)n;
    return 0;
}
