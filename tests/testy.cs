/*
 * These unit tests pin down the library's parsing rules: pipe-separated changelog and announcement
 * lines with a time in seconds from 1970, the default settings, download items built from a link,
 * their tree nodes, and the exceptions raised for bad input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace rapiddownform
{
	// testy úloh knihovny
	public class testy
	{
		[Fact]
		public void zaznamchangelogu()
		{
			changelogzaznam z = new changelogzaznam("2.1|opravy|86400");
			Assert.Equal("2.1", z.verze);
			Assert.Equal("opravy", z.text);
			// 86400 seconds is one day after 1 January 1970, which gives 2 January.
			Assert.Equal(new DateTime(1970, 1, 2), z.datum);
		}

		[Fact]
		public void oznameni()
		{
			info i = new info("novinky|nove|titulek|text|86400");
			Assert.Equal("novinky", i.kategorie);
			Assert.Equal(new object[] { "nove", "titulek", "text", new DateTime(1970, 1, 2).ToShortDateString() }, i.dodata());
		}

		[Fact]
		public void vychozinastaveni()
		{
			nastaveni n = new nastaveni();
			Assert.Equal("./changelog.db", n.changelogsoubor);
			Assert.Equal("./soubory.db", n.databazeodkazu);
			Assert.Equal(1024, n.buffer);
			Assert.Equal(300000, n.timeout);
		}

		[Fact]
		public void polozkastahovani()
		{
			soubor s = new soubor("http://host/files/a.b.zip");
			Assert.Equal("a.b.zip", s.nazevsouboru);
			// The category is the file name up to its first dot, so a.b.zip gives a.
			Assert.Equal("a", s.kategorie);
			Assert.False(s.stazeno || s.failed);
			s = new soubor("http://host/x.rar", "jmeno.rar", "kat", true);
			Assert.Equal("jmeno.rar", s.nazevsouboru);
			Assert.Equal("kat", s.kategorie);
			Assert.True(s.stazeno);
		}

		[Fact]
		public void uzelstromu()
		{
			TreeNode tn = new soubor("http://host/a.b.zip", "a.b.zip", "a", true).vytvornod(0);
			Assert.Equal("a.b.zip", tn.Text);
			Assert.Equal(Color.Green, tn.BackColor);
			// The image key is the file's extension in upper case.
			Assert.Equal("ZIP", tn.ImageKey);
			Assert.Equal("ZIP", tn.SelectedImageKey);
		}

		[Fact]
		public void chybnevstupy()
		{
			soubor s = null;
			Assert.Throws<UriFormatException>(() => s = new soubor("nolink"));
			Assert.Null(s);
			// Too few fields throw IndexOutOfRangeException, and a non-numeric time throws
			// FormatException.
			Assert.Throws<IndexOutOfRangeException>(() => new changelogzaznam("2.1|opravy"));
			Assert.Throws<IndexOutOfRangeException>(() => new info("a|b|c|d"));
			Assert.Throws<FormatException>(() => new changelogzaznam("2.1|opravy|vcera"));
			Assert.Throws<FormatException>(() => new info("a|b|c|d|vcera"));
		}

		[Fact]
		public void cervenapredzelenou()
		{
			soubor s = new soubor("http://host/a.zip", "a.zip", "a", true);
			s.failed = true;
			// Failed wins over downloaded, so the node is red even with both flags set.
			Assert.Equal(Color.Red, s.vytvornod(0).BackColor);
		}
	}
}
