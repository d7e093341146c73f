/*
 * Models one queued download and turns it into a tree node, coloured by its downloaded or failed
 * state, with the uppercase file extension as its icon key.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.Collections;

namespace rapiddownform
{
	// datová jednotka pro script
	public class soubor
	{
	      public Uri odkaz;
	      public ArrayList fronta;
	      public String nazevsouboru;
	      public String kategorie;
	      public bool stazeno;
	      public bool failed;
	      public soubor(String odkz, String nazev, String kat, bool stah)
	      {
       		odkaz = new Uri(odkz);
		nazevsouboru = nazev;
		kategorie = kat;
		stazeno = stah;
		failed = false;
	      }
	      
	      public soubor(String odkz)
	      {
		  this.odkaz = new Uri(odkz);
		  // The name is the text after the last slash, and the category is the text before the
		  // name's first dot, so a/b/x.part1.rar gives x.part1.rar and x.
		  this.nazevsouboru = odkz.Split('/')[odkz.Split('/').Length-1];
		  this.kategorie = nazevsouboru.Split('.')[0];
		  this.stazeno = false;
		  this.failed = false;
	      }
	      
	      public TreeNode vytvornod(int poradi)
  	     {
		TreeNode tn = new TreeNode(this.nazevsouboru);
		if (this.stazeno == true)
		{
			tn.BackColor = System.Drawing.Color.Green;
		}
		// This is checked after the downloaded flag, so red wins when both flags are set.
		if (this.failed == true)
		{
			tn.BackColor = System.Drawing.Color.Red;
		}
		// nastaveni ikonky
		tn.ImageKey = this.getkoncovka();
		tn.SelectedImageKey = tn.ImageKey;
		return tn;
	      }
	      
	      public String getkoncovka()
		 {
			// A name without a dot returns the whole name, uppercased.
			String koncovka = this.nazevsouboru.Split('.')[nazevsouboru.Split('.').Length-1];
			koncovka = koncovka.ToUpper();
			return koncovka;
	      }
	}
}
