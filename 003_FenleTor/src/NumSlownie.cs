/*
 * Spells a money amount out in Polish words, building the text from right to left in the shared
 * result field. GetNumStr first writes the grosze as "zł NN/100". It then calls PrependHundreds
 * for the units group, the thousands group and the millions group, putting a scale word chosen by
 * Odmiana in front of each. PrependHundreds splits a group into hundreds, tens and units and turns
 * each part into a word through StrNum. Every helper prepends to result, so GetNumStr must set it
 * first, and calls on one instance must not overlap.
 */
using System;
using System.Windows.Forms;

namespace FenleTor
{
	public class NumSlownie
	{
		/// <summary>
		/// Accumulator that each step prepends to; it holds the full text only when GetNumStr
		/// returns.
		/// </summary>
		private string result;

		public string GetNumStr(double ValNum)
		{
			if(ValNum < 0)
			{
				// The sign is dropped, and no minus word is ever written.
				ValNum = ValNum * -1;
			}

			// The total in grosze, rounded, so 1234.56 becomes 123456.
			double grosze = Math.Round(ValNum * 100);

			if(grosze == 0)
			{
				result = Resources.StringTable.GetString(8390);
				return result;
			}

			// The "000" format pads to at least three digits, so len counts the zloty digits and
			// is at least 1: 45 gives "045", so len is 1 and zloty is 0, while 123456 gives len 4
			// and zloty 1234.
			int len = grosze.ToString("000").Length - 2;
			int zloty = 0;

			if(len != 0)
				zloty = Convert.ToInt32(grosze.ToString("000").Substring(0, len));

			//Pennies
			result = "zł " + grosze.ToString("000").Substring(grosze.ToString("000").Length - 2, 2) + "/100";

			//Jednosci
			PrependHundreds(ValNum);
			// The units group added no digit word, so "zero" is written before the grosze.
			if(zloty == 0)
				result = "zero " + result;

			if(zloty / 1000 < 1)
				return result;

			//Tysiace
			ValNum = zloty / 1000 % 1000;

			// Integer division keeps the group whole: 1234 gives 1. For a group of 1 only the
			// scale word is written. ValNum is reset to 0, so PrependHundreds adds just the
			// separator. A group of 0 adds no scale word.
			switch(Odmiana(Convert.ToInt32(ValNum)))
			{
				case 0:
					break;
				case 1:
					result = Resources.StringTable.GetString(8446) + result;
					ValNum = 0;
					break;
				case 2: case 3: case 4:
					result = Resources.StringTable.GetString(8464) + result;
					break;
				default:
					result = Resources.StringTable.GetString(8484) + result;
					break;
			}

			PrependHundreds(ValNum);

			if(zloty / 1000000 < 1)
				return result;

			//Miliony
			ValNum = zloty / 1000000;

			// The millions group is the whole quotient, not reduced modulo 1000, and uses the same
			// form rules as thousands.
			switch(Odmiana(Convert.ToInt32(ValNum)))
			{
				case 1:
					result = Resources.StringTable.GetString(8504) + result;
					ValNum = 0;
					break;
				case 2: case 3: case 4:
					result = Resources.StringTable.GetString(8522) + result;
					break;
				default:
					result = Resources.StringTable.GetString(8542) + result;
					break;
			}

			PrependHundreds(ValNum);

			return result;
		}

		
		/// <summary>Forma liczebnika po liczbie n: 0 - brak, 1 - tysiąc, 2 - tysiące (2-4, 22-24...), 5 - tysięcy.</summary>
		private static int Odmiana(int n)
		{
			// Examples: 22 gives 2, 13 gives 5 because 12 to 14 are excluded, and 7 gives 5.
			if(n == 0 || n == 1)
				return n;
			if(n % 10 >= 2 && n % 10 <= 4 && (n % 100 < 12 || n % 100 > 14))
				return 2;
			return 5;
		}

		/// <summary>
		/// Prepends words for the last three digits of the whole part of value, each word followed
		/// by the separator.
		/// </summary>
		private void PrependHundreds(double value)
		{
			int len;
			int whole;
			double cents;
			int val;
			string separator = Resources.StringTable.GetString(640);

			cents = Math.Round(value * 100);
			value = Math.Round(value, 2);

			// This equals the digit count of the whole part, and is at least 1 because of the
			// "000" padding.
			len = cents.ToString("000").Length - 2;

			if(len == 0)
				whole = 0;
			else
				whole = Convert.ToInt32(value.ToString().Substring(0, len));

			if(len == 0)
			{
				val = Convert.ToInt32(whole.ToString());

				result = StrNum(val) + separator + result;
			}
			else if(len == 1)
			{
				val = Convert.ToInt32(whole.ToString().Substring(len - 1, 1));

				result = StrNum(val) + separator + result;
			}
			else if(Convert.ToInt32(whole.ToString().Substring(len - 2, 2)) > 20)
			{
				// Above 20, units and tens are separate words. The units go in first and the tens
				// are then put ahead, so 34 reads "trzydzieści cztery".
				val = Convert.ToInt32(whole.ToString().Substring(len - 1, 1));

				result = StrNum(val) + separator + result;

				val = Convert.ToInt32(whole.ToString().Substring(len - 2, 1));

				val = val * 10;

				result = StrNum(val) + separator + result;
			}
			else
			{
				// From 0 to 20 the last two digits map to a single word, and 0 maps to an empty
				// string.
				val = Convert.ToInt32(whole.ToString().Substring(len - 2, 2));

				result = StrNum(val) + separator + result;
			}

			if(whole / 100 >= 1)
			{
				// The hundreds digit is scaled to a hundreds value, so 234 gives 200, which reads
				// "dwieście".
				val = Convert.ToInt32(whole.ToString().Substring(len - 3, 1));

				val = val * 100;

				result = StrNum(val) + separator + result;
			}
		}

        private string StrNum(int Jednostki)
		{
			string Liczba = string.Empty;

            // Covers 0 to 20, the tens from 30 to 90 and the hundreds from 100 to 900, each with a
            // trailing space. Any other value returns an empty string.
            switch (Jednostki)
            {
                case 5:
			Liczba = "pięć ";
			return(Liczba);
			break;

		case 4:
			Liczba = "cztery ";
			return(Liczba);
			break;

		case 19:
			Liczba = "dziewiętnaście ";
			return(Liczba);
			break;

		case 12:
			Liczba = "dwanaście ";
			return(Liczba);
			break;

		case 700:
			Liczba = "siedemset ";
			return(Liczba);
			break;

		case 900:
			Liczba = "dziewięćset ";
			return(Liczba);
			break;

		case 18:
			Liczba = "osiemnaście ";
			return(Liczba);
			break;

		case 200:
			Liczba = "dwieście ";
			return(Liczba);
			break;

		case 70:
			Liczba = "siedemdziesiąt ";
			return(Liczba);
			break;

		case 400:
			Liczba = "czterysta ";
			return(Liczba);
			break;

		case 10:
			Liczba = "dziesięć ";
			return(Liczba);
			break;

		case 7:
			Liczba = "siedem ";
			return(Liczba);
			break;

		case 2:
			Liczba = "dwa ";
			return(Liczba);
			break;

		case 15:
			Liczba = "piętnaście ";
			return(Liczba);
			break;

		case 500:
			Liczba = "pięćset ";
			return(Liczba);
			break;

		case 100:
			Liczba = "sto ";
			return(Liczba);
			break;

		case 11:
			Liczba = "jedenaście ";
			return(Liczba);
			break;

		case 1:
			Liczba = "jeden ";
			return(Liczba);
			break;

		case 60:
			Liczba = "sześćdziesiąt ";
			return(Liczba);
			break;

		case 20:
			Liczba = "dwadzieścia ";
			return(Liczba);
			break;

		case 14:
			Liczba = "czternaście ";
			return(Liczba);
			break;

		case 3:
			Liczba = "trzy ";
			return(Liczba);
			break;

		case 17:
			Liczba = "siedemnaście ";
			return(Liczba);
			break;

		case 13:
			Liczba = "trzynaście ";
			return(Liczba);
			break;

		case 800:
			Liczba = "osiemset ";
			return(Liczba);
			break;

		case 8:
			Liczba = "osiem ";
			return(Liczba);
			break;

		case 16:
			Liczba = "szesnaście ";
			return(Liczba);
			break;

		case 600:
			Liczba = "sześćset ";
			return(Liczba);
			break;

		case 30:
			Liczba = "trzydzieści ";
			return(Liczba);
			break;

		case 9:
			Liczba = "dziewięć ";
			return(Liczba);
			break;

		case 6:
			Liczba = "sześć ";
			return(Liczba);
			break;

		case 50:
			Liczba = "pięćdziesiąt ";
			return(Liczba);
			break;

		case 40:
			Liczba = "czterdzieści ";
			return(Liczba);
			break;

		case 80:
			Liczba = "osiemdziesiąt ";
			return(Liczba);
			break;

		case 90:
			Liczba = "dziewięćdziesiąt ";
			return(Liczba);
			break;

		case 300:
			Liczba = "trzysta ";
			return(Liczba);
			break;

		case 0:
			Liczba = "";
			return(Liczba);
			break;

        default:
			return(Liczba);
			break;

            }
		}
        
	
				
		public NumSlownie()
		{
			// Starts empty; GetNumStr overwrites it before any prepending.
			result = string.Empty;
		}
	}
}
