/*
 * Maps each project status code to its display text; getDescription trims the key and treats null
 * as empty, so null or "" give "(Ninguno)", " 4 " gives "En Progreso", and an unknown code gives
 * "".
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class gxdomainestadoproyecto
	{
		// The codes and texts of the project status, as the status combo lists them.
		private static readonly Dictionary<string, string> domain = new Dictionary<string, string>( ) {
			{ "", "(Ninguno)" }, { "1", "Idea-Concepto" }, { "2", "Analisis" }, { "3", "Pendiente Sentinel" },
			{ "4", "En Progreso" }, { "5", "Pruebas" }, { "6", "Levantar Observaciones" }, { "7", "Finalizado" },
			{ "8", "Standby" }, { "9", "Cancelado" }, { "A", "Pendiente Proveedor" }, { "B", "Programado" }
		};

		public static string getDescription( IGxContext context, string key )
		{
			string value;
			return domain.TryGetValue( (key ?? "").Trim( ), out value ) ? value : "";
		}

	}

}
