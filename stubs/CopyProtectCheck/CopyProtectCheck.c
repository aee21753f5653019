/*
 * Stand-in for the native registration check CopyProtectCheck.dll, which these machines lack.
 * It is not the real check and never grants registration: it refuses every module (returns 0).
 * TimeSeriesDataEditor/App.config maps the MSVC-mangled entry point that MainFrm imports
 * onto the plain symbol below.
 */
int fnCopyProtectCheck(const char *a_moduleDef)
{
    (void)a_moduleDef;
    return 0;
}
