namespace gR4DCWAZgfuvhW23XK
{
	/// <summary>
	/// Dekoder zaszyfrowanych wartości cennika (ceny zakupu, narzuty): tekst Base64 zaszyfrowany DES
	/// (SellaRex.DesCrypto) → tekst liczby w tysięcznych częściach.
	/// </summary>
	internal class OdsZZuX0gqHPw5YnCO
	{
		private SellaRex.DesCrypto des = new SellaRex.DesCrypto();

		internal string f(string e) { return des.Decrypt(e); }
	}
}
