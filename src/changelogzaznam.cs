/*
 * Parses one pipe-separated changelog line into a version, a text and a date given as seconds
 * since the Unix epoch.
 */
namespace rapiddownform
{
	// uchovává novinky
	public class changelogzaznam
	{
		public string verze;
		public string text;
		public System.DateTime datum;
		public changelogzaznam(string radek)
		{
			string[] casti = radek.Split('|');
			verze = casti[0];
			text = casti[1];
			long celkovysekund = System.Convert.ToInt64(casti[2]);
			// Converts seconds to ticks, so 60 seconds becomes 600,000,000 ticks.
			celkovysekund = celkovysekund*System.TimeSpan.TicksPerSecond;
			datum = new System.DateTime(1970, 1, 1);
			datum = new System.DateTime(datum.Ticks + celkovysekund);
		}
	}
}
