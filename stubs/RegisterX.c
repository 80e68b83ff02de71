/* Stand-in for RegisterX.DLL, the licence check that frmMain_Load calls through DllImport.
   There is no key and no licence server here: it always refuses with 2 ("not licensed"). */
int IsRegistered(const char *pSWFile)
{
	(void)pSWFile;
	return 2;
}
