using System;
using System.Collections.Generic;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class gxdomaintipoareagraf
	{
		// The area types of the chart, as the area-type combo lists them; no code has no text.
		private static readonly Dictionary<string, string> domain = new Dictionary<string, string>( ) {
			{ "FIN", "[FINANCIERO]" }, { "BAN", "[BANCA]" }, { "COM", "[COMERCIAL]" }, { "COR", "[CORPORATIVO]" },
			{ "B2C", "[B2C]" }, { "TI", "[TI]" }, { "OTR", "[OTROS]" }
		};

		public static string getDescription( IGxContext context, string key )
		{
			string value;
			return domain.TryGetValue( (key ?? "").Trim( ), out value ) ? value : "";
		}

	}

}
