/*
 * Prints each changelog entry from the default settings' file if that file exists, then builds a
 * download item and tree node for each command-line link and prints their fields.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace rapiddownform
{
	// krátký příklad: vypíše changelog a uzly pro zadané odkazy
	class program
	{
		static void Main(string[] odkazy)
		{
			nastaveni nast = new nastaveni();
			if (File.Exists(nast.changelogsoubor))
			{
				foreach (string radek in File.ReadAllLines(nast.changelogsoubor))
				{
					changelogzaznam z = new changelogzaznam(radek);
					Console.WriteLine(z.verze + " " + z.datum.ToShortDateString() + " " + z.text);
				}
			}
			int poradi = 0;
			foreach (string odkaz in odkazy)
			{
				try
				{
					soubor s = new soubor(odkaz);
					// The counter advances only after the constructor succeeds, so for links good,
					// bad, good the nodes get numbers 0 and 1.
					TreeNode tn = s.vytvornod(poradi++);
					Console.WriteLine(tn.Text + " " + s.kategorie + " " + tn.ImageKey + " " + tn.BackColor);
				}
				catch (UriFormatException e)
				{
					Console.WriteLine(e.Message);
				}
			}
		}
	}
}
