/*
 * Holds program settings as public fields with default values; the empty constructor keeps those
 * initializer values, and callers change the fields directly.
 */
using System.Windows.Forms;

namespace rapiddownform
{
	// třída obsahující nastavení programu
	public class nastaveni
	{
		public bool autopremazavani = true;
		/// <summary>
		/// Relative paths like this resolve against the process working directory, not the
		/// executable's folder.
		/// </summary>
		public string changelogsoubor = "./changelog.db";
		public int milisekudnzobrazenitray = 1000;
		public bool debug = false;
		public bool aktualizujpospusteni = true;
		public bool informacnibubliny = true;
		public bool kontrolaodkazu = true; // kontrolovat odkazy?
		public string kamsosat = "./";
		public bool endafterthis = false;
		public string databazeodkazu = "./soubory.db";
		public bool createfolder = true;
		public string databazenastaveni = "./nastaveni.db"; // kam se uloží nastavení
		public bool zobrazenifronty = true;
		public int pricet = 1;
		public int buffer = 1024;
		/// <summary>
		/// Without an initializer this field starts false.
		/// </summary>
		public bool lastnight;
		public long timeout = 300000;
		public string spustitmezi = "";
		public int trayzobraz = 2;
		public bool stahovattypy = true;
		

		public nastaveni()
		{
		}
	}
}
