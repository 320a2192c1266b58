/*
 * Turns a project's responsibles into a row of HTML badges. execute calls initialize, which ties
 * cursor P001D2 to three one-slot arrays; on each fetch getResults fills those slots from the
 * joined Usuario row, and the loop reads them, builds one div and advances, so the arrays only
 * ever hold the current row. Badges follow ascending RProyUsu order, one per ResponsablesProyecto
 * row with a matching user.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class prc_act_get_responsables_proy : GXProcedure
	{
		public prc_act_get_responsables_proy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// One badge per responsible of the project: the initials (first name, first surname) with
		/// the full name as title; "" when the project has none.
		/// </summary>
		public void execute( string aP0_ProyId ,
		                     out string aP1_Html )
		{
			AV8ProyId = aP0_ProyId;
			// Starting empty means a project with no rows returns "".
			AV9Html = "";
			initialize();
			/* Using cursor P001D2 */
			pr_default.execute(0, new Object[] {AV8ProyId});
			// The loop ends when the status reaches 101 after the last row; with no rows it never
			// runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A31UseNom = StringUtil.Trim( P001D2_A31UseNom[0]);
				A32UseApePat = StringUtil.Trim( P001D2_A32UseApePat[0]);
				A33UseApeMat = StringUtil.Trim( P001D2_A33UseApeMat[0]);
				// The inner trims keep a missing part from leaving doubled or trailing spaces:
				// "Nom", "", "Mat" gives "Nom Mat".
				AV10Nombre = StringUtil.Trim( StringUtil.Trim( A31UseNom + " " + A32UseApePat) + " " + A33UseApeMat);
				// Substring is 1-based: the first letter of the name and of the first surname,
				// upper-cased, so "nom" and "pat" give "NP".
				AV11Iniciales = StringUtil.Upper( StringUtil.Substring( A31UseNom, 1, 1) + StringUtil.Substring( A32UseApePat, 1, 1));
				// Both the full name and the initials are HTML-encoded before going into the
				// attribute and the body.
				AV9Html += "<div class=\"css_act_miembro\" title=\"" + System.Net.WebUtility.HtmlEncode( AV10Nombre) + "\">" + System.Net.WebUtility.HtmlEncode( AV11Iniciales) + "</div>";
				pr_default.readNext(0);
			}
			// The cursor is closed before the result is handed back.
			pr_default.close(0);
			aP1_Html = AV9Html;
		}

		public void initialize( )
		{
			P001D2_A31UseNom = new string[] {""} ;
			P001D2_A32UseApePat = new string[] {""} ;
			P001D2_A33UseApeMat = new string[] {""} ;
			pr_default = new DataStoreProvider( context, new prc_act_get_responsables_proy__default(),
				new Object[][] {
					new Object[] {
					P001D2_A31UseNom, P001D2_A32UseApePat, P001D2_A33UseApeMat
					}
				}
			);
		}

		private string AV8ProyId ;
		private string AV9Html ;
		private string AV10Nombre ;
		private string AV11Iniciales ;
		private string A31UseNom ;
		private string A32UseApePat ;
		private string A33UseApeMat ;
		private string[] P001D2_A31UseNom ;
		private string[] P001D2_A32UseApePat ;
		private string[] P001D2_A33UseApeMat ;
		private DataStoreProvider pr_default ;
	}

	public class prc_act_get_responsables_proy__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The inner join drops any responsible whose code has no Usuario row.
				def = new CursorDef[] {
					new CursorDef("P001D2", "SELECT T2.UseNom, T2.UseApePat, T2.UseApeMat FROM ResponsablesProyecto T1 INNER JOIN Usuario T2 ON T2.UseCod = T1.RProyUsu WHERE T1.ProyId = $1 ORDER BY T1.ProyId, T1.RProyUsu")
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			((string[]) buf[0])[0] = rslt.getVarchar(1);
			((string[]) buf[1])[0] = rslt.getVarchar(2);
			((string[]) buf[2])[0] = rslt.getVarchar(3);
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			stmt.SetParameter(1, parms[0]);
		}

		public string getDataStoreName( )
		{
			return "DEFAULT";
		}

	}

}
