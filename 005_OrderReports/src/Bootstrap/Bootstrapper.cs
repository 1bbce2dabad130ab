namespace Bootstrap
{
	// Start zaciemniacza wołany przed pierwszym użyciem Crypto.StringCipher; w źródłach nie ma nic do przygotowania.
	internal static class Bootstrapper
	{
		private static bool primed;

		internal static void Prime()
		{
			primed = true;
		}
	}
}
