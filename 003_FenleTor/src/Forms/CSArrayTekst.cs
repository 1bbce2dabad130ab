/*
 * Holds one row of text and number values as a value type, built through five constructors that
 * differ in how many fields the caller supplies; every field not supplied gets a fixed default.
 * Fields set only by a constructor are read back through getter-only properties, while the rest
 * also have setters so they can be filled in later. The stan1 to stan10 getters read the public
 * stan array only up to the index held in stancount, so a caller that fills stan must also raise
 * stancount. Because this is a struct, copies share the same stan array but not the other fields.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FenleTor.Forms
{
	/// <summary>
	/// Klasa do przechowyania lini tablicy tekstow.
	/// </summary>
	public struct CSArrayTekst // Realnie musi posiadać chociaż jeden element :(
	{
		/// <summary>
		/// kod1 and kod2 start at -1 unless a constructor receives them, so -1 is what pkod1 and
		/// pkod2 return for a row built without them.
		/// </summary>
		private int kod1; // kluczowe
		private int kod2;
		private string kod3;
		private string t1;
		private string t2;
		private string t3;
		private string t4;
		private string t5;
		private string t6;
		private string vatkod;
		private int i1;
		private int i2;
		private int i3;
		private int i4;
		private int i5;
		private int i6;
		private int i7;
		/// <summary>
		/// flags comes from the csflags constructor argument, or is 0 in the constructors without
		/// it; it has no setter, so it cannot change after construction.
		/// </summary>
		private int flags;
		/// <summary>
		/// ilemin and ilekrot start at 0 unless one of the two long constructors supplies them, and
		/// pilemin and pilekrot can change them later.
		/// </summary>
		private int ilemin;
		private int ilekrot;
		/// <summary>
		/// stancount is the highest index of stan the stanN getters may read, not a length: with
		/// stancount 2, stan1 to stan3 return stan[0] to stan[2] and stan4 onward return an empty
		/// string.
		/// </summary>
		public int stancount;
		/// <summary>
		/// Constructors create stan with a single empty element, so setting stancount above 0 first
		/// needs an array of at least stancount + 1 elements, or the matching getter throws
		/// IndexOutOfRangeException. Writing into stan[i] through one copy of the row is seen by
		/// every copy, since they share the array.
		/// </summary>
		public string[] stan; // elementy tablicy generuj pole stan1..stan10
		/// <summary>
		/// The four Cen fields are kept as strings, start empty and are neither parsed nor checked
		/// here; RdzenCena alone is a float, starting at 0.
		/// </summary>
		private string CenHurtNet;
		private string CenHurtBrut;
		private Int16 VatStawka;
		private string TowSymbol;
		/// <summary>
		/// ZwrotAllow is the only numeric field that every constructor sets to 1 rather than 0.
		/// </summary>
		private Int16 ZwrotAllow;
		private float RdzenCena;
		private string RdzenWal;
		private string ArtNr;
		private Int16 EinpNr;
		private string CenUserNet;
		private string CenUserBrut;
		private string Jm;
		private int IloscOpak;

		/// <summary>
		/// Przypisanie pól obsługiwanych przez menadżer zestawień (domyślne wartości)
		/// </summary>
		public CSArrayTekst( string t1, string t2 )
		{
			// Each of the five constructors assigns every field, so a new field has to be added to
			// all of them.
			kod1 = -1;
			kod2 = -1;
			kod3 = "";
			this.t1 = t1;
			this.t2 = t2;
			t3 = "";
			t4 = "";
			t5 = "";
			t6 = "";
			vatkod = "";
			i1 = 0;
			i2 = 0;
			i3 = 0;
			i4 = 0;
			i5 = 0;
			i6 = 0;
			i7 = 0;
			flags = 0;
			ilemin = 0;
			ilekrot = 0;
			// With -1, stan1 to stan10 all return "" even though stan[0] exists.
			stancount = -1;
			stan = new string[1]; stan[0] = string.Empty;
			CenHurtNet = ""; CenHurtBrut = ""; VatStawka = 0;
			TowSymbol = ""; ZwrotAllow = 1; RdzenCena = 0.00F;
			RdzenWal = ""; ArtNr = ""; EinpNr = 0;
			CenUserNet = ""; CenUserBrut = ""; Jm = "";
			IloscOpak = 0;
		}

		/// <summary>
		/// Przypisanie pól opcjonalnie obsługiwanych przez menadżer zestawień (domyślne wartości) + csflag.
		/// </summary>
		public CSArrayTekst( string t1, string t2, int csflags )
		{
			kod1 = -1;
			kod2 = -1;
			kod3 = "";
			this.t1 = t1;
			this.t2 = t2;
			t3 = "";
			t4 = "";
			t5 = "";
			t6 = "";
			vatkod = "";
			i1 = 0;
			i2 = 0;
			i3 = 0;
			i4 = 0;
			i5 = 0;
			i6 = 0;
			i7 = 0;
			// Differs from the two-text constructor only in taking flags from csflags instead of
			// setting 0.
			flags = csflags;
			ilemin = 0;
			ilekrot = 0;
			stancount = -1;
			stan = new string[1]; stan[0] = string.Empty;
			CenHurtNet = ""; CenHurtBrut = ""; VatStawka = 0;
			TowSymbol = ""; ZwrotAllow = 1; RdzenCena = 0.00F;
			RdzenWal = ""; ArtNr = ""; EinpNr = 0;
			CenUserNet = ""; CenUserBrut = ""; Jm = "";
			IloscOpak = 0;
		}

		/// <summary>
		/// Przypisanie pól obsługiwanych i opcjonalnie obsługiwanych przez menadżer zestawień (wartości 1) + csflag.
		/// </summary>
		public CSArrayTekst( int kod1, string t1, string t2, int csflags )
		{
			// Same as the previous constructor except that kod1 is supplied; kod2 stays -1 and
			// kod3 empty.
			this.kod1 = kod1;
			kod2 = -1;
			kod3 = "";
			this.t1 = t1;
			this.t2 = t2;
			t3 = "";
			t4 = "";
			t5 = "";
			t6 = "";
			vatkod = "";
			i1 = 0;
			i2 = 0;
			i3 = 0;
			i4 = 0;
			i5 = 0;
			i6 = 0;
			i7 = 0;
			flags = csflags;
			ilemin = 0;
			ilekrot = 0;
			stancount = -1;
			stan = new string[1]; stan[0] = string.Empty;
			CenHurtNet = ""; CenHurtBrut = ""; VatStawka = 0;
			TowSymbol = ""; ZwrotAllow = 1; RdzenCena = 0.00F;
			RdzenWal = ""; ArtNr = ""; EinpNr = 0;
			CenUserNet = ""; CenUserBrut = ""; Jm = "";
			IloscOpak = 0;
		}

		/// <summary>
		/// Przypisanie pól obsługiwanych i opcjonalnie obsługiwanych przez menadżer zestawień (wartości 2) + csflag.
		/// </summary>
		public CSArrayTekst( int kod1, int kod2, string kod3, string t1, int i1, int i2, string t2, string t3, int i3, string t4, string t5, string t6, int i4, int i5, int i6, string vatkod, int i7, int ilemin, int ilekrot, int csflags )
		{
			// Arguments come interleaved (kod1, kod2, kod3, t1, i1, i2, t2, t3, i3, t4, t5, t6,
			// i4, i5, i6, vatkod, i7, ilemin, ilekrot), not in field order, and swapping two
			// neighbouring arguments of the same type still compiles, so callers must match
			// positions exactly.
			this.kod1 = kod1;
			this.kod2 = kod2;
			this.kod3 = kod3;
			this.t1 = t1;
			this.i1 = i1;
			this.i2 = i2;
			this.t2 = t2;
			this.t3 = t3;
			this.i3 = i3;
			this.t4 = t4;
			this.t5 = t5;
			this.t6 = t6;
			this.i4 = i4;
			this.i5 = i5;
			this.i6 = i6;
			this.vatkod = vatkod;
			this.i7 = i7;
			this.ilemin = ilemin;
			this.ilekrot = ilekrot;
			flags = csflags;
			stancount = -1;
			stan = new string[1]; stan[0] = string.Empty;
			CenHurtNet = ""; CenHurtBrut = ""; VatStawka = 0;
			TowSymbol = ""; ZwrotAllow = 1; RdzenCena = 0.00F;
			RdzenWal = ""; ArtNr = ""; EinpNr = 0;
			CenUserNet = ""; CenUserBrut = ""; Jm = "";
			IloscOpak = 0;
		}
		
		/// <summary>
		/// Przypisanie pól obsługiwanych i opcjonalnie obsługiwanych przez menadżer zestawień (wartości 3).
		/// </summary>
		public CSArrayTekst( int kod1, int kod2, string kod3, string t1, int i1, int i2, string t2, string t3, int i3, string t4, string t5, string t6, int i4, int i5, int i6, string vatkod, int i7, int ilemin, int ilekrot )
		{
			// Same as the 20-argument constructor without csflags, which leaves flags at 0.
			this.kod1 = kod1;
			this.kod2 = kod2;
			this.kod3 = kod3;
			this.t1 = t1;
			this.i1 = i1;
			this.i2 = i2;
			this.t2 = t2;
			this.t3 = t3;
			this.i3 = i3;
			this.t4 = t4;
			this.t5 = t5;
			this.t6 = t6;
			this.i4 = i4;
			this.i5 = i5;
			this.i6 = i6;
			this.vatkod = vatkod;
			this.i7 = i7;
			this.ilemin = ilemin;
			this.ilekrot = ilekrot;
			flags = 0;
			stancount = -1;
			stan = new string[1]; stan[0] = string.Empty;
			CenHurtNet = ""; CenHurtBrut = ""; VatStawka = 0;
			TowSymbol = ""; ZwrotAllow = 1; RdzenCena = 0.00F;
			RdzenWal = ""; ArtNr = ""; EinpNr = 0;
			CenUserNet = ""; CenUserBrut = ""; Jm = "";
			IloscOpak = 0;
		}

		/* Właściwości klasy */

		public int pkod1
		{
			// pkod1, pkod2, FirstText, ThirdText, csflags and FirstNumber, SecondNumber,
			// FourthNumber, FifthNumber and SeventhNumber have no setter, so only a constructor
			// fixes their values.
			get { return kod1; }
		}

		public int pkod2
		{
			get { return kod2; }
		}

		public string pkod3
		{
			set { kod3 = value; }
			get { return kod3; }
		}

		public string FirstText
		{
			get { return t1; }
		}

		public string SecondText
		{
			// Setters act on the struct instance they are called on; assigning SecondText on a
			// local copy of a row leaves the row it was copied from unchanged.
			set { t2 = value; }
			get { return t2; }
		}

		public string ThirdText
		{
			get { return t3; }
		}

		public string FourthText
		{
			set { t4 = value; }
			get { return t4; }
		}

		public string FifthText
		{
			set { t5 = value; }
			get { return t5; }
		}

		public string SixthText
		{
			set { t6 = value; }
			get { return t6; }
		}

		public string pvatkod
		{
			set { vatkod = value; }
			get { return vatkod; }
		}

		public int FirstNumber
		{
			get { return i1; }
		}

		public int SecondNumber
		{
			get { return i2; }
		}

		public int ThirdNumber
		{
			set { i3 = value; }
			get { return i3; }
		}

		public int FourthNumber
		{
			get { return i4; }
		}

		public int FifthNumber
		{
			get { return i5; }
		}

		public int SixthNumber
		{
			set { i6 = value; }
			get { return i6; }
		}

		public int csflags
		{
			get { return flags; }
		}

		public int SeventhNumber
		{
			get { return i7; }
		}

		public int pilemin
		{
			set { ilemin = value; }
			get { return ilemin; }
		}

		public int pilekrot
		{
			set { ilekrot = value; }
			get { return ilekrot; }
		}

		/* Właściwości rozszerzeń { stan[] }*/

		public string stan1 { get { if(stancount >= 0) return stan[0]; else return ""; } }
		/// <summary>
		/// Each stanN getter returns stan[N-1] once stancount is at least N-1 and "" otherwise,
		/// without touching the array below that threshold; with stancount 0 only stan1 reads stan,
		/// with 9 all ten do.
		/// </summary>
		public string stan2 { get { if(stancount >= 1) return stan[1]; else return ""; } }
		public string stan3 { get { if(stancount >= 2) return stan[2]; else return ""; } }
		public string stan4 { get { if(stancount >= 3) return stan[3]; else return ""; } }
		public string stan5 { get { if(stancount >= 4) return stan[4]; else return ""; } }
		public string stan6 { get { if(stancount >= 5) return stan[5]; else return ""; } }
		public string stan7 { get { if(stancount >= 6) return stan[6]; else return ""; } }
		public string stan8 { get { if(stancount >= 7) return stan[7]; else return ""; } }
		public string stan9 { get { if(stancount >= 8) return stan[8]; else return ""; } }
        /// <summary>
        /// stan10 is the last getter, so entries of stan beyond index 9 are never exposed through
        /// these properties.
        /// </summary>
        public string stan10 { get { if (stancount >= 9) return stan[9]; else return ""; } }

		/* Właściwości rozszerzeń { prow(x) }*/
		public string pCenHurtNet
		{
			set { CenHurtNet = value; }
			get { return CenHurtNet; }
		}

		public string pCenHurtBrut
		{
			set { CenHurtBrut = value; }
			get { return CenHurtBrut; }
		}

		public Int16 pVatStawka
		{
			set { VatStawka = value; }
			get { return VatStawka; }
		}

		public string pTowSymbol
		{
			set { TowSymbol = value; }
			get { return TowSymbol; }
		}

		public Int16 pZwrotAllow
		{
			set { ZwrotAllow = value; }
			get { return ZwrotAllow; }
		}

		public float pRdzenCena
		{
			// Any float is stored as given, including negative values; nothing here checks the
			// range.
			set { RdzenCena = value; }
			get { return RdzenCena; }
		}

		public string pRdzenWal
		{
			set { RdzenWal = value; }
			get { return RdzenWal; }
		}

		public string ArticleNumber
		{
			set { ArtNr = value; }
			get { return ArtNr; }
		}

		public Int16 pEinpNr
		{
			set { EinpNr = value; }
			get { return EinpNr; }
		}

		public string pCenUserNet
		{
			set { CenUserNet = value; }
			get { return CenUserNet; }
		}

		public string pCenUserBrut
		{
			set { CenUserBrut = value; }
			get { return CenUserBrut; }
		}

		public string Unit
		{
			set { Jm = value; }
			get { return Jm; }
		}

		public int pIloscOpak
		{
			// IloscOpak starts at 0 and is stored as given, with no check on its value.
			set { IloscOpak = value; }
			get { return IloscOpak; }
		}
	}
}
