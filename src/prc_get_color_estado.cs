/*
 * Looks up the colour of a status code. execute calls initialize to tie cursor P001C2 to the
 * one-slot array P001C2_A60EstCol, runs it with the code, and on each fetch getResults copies
 * EstCol into that slot, which the loop trims into the result. The value goes back through the out
 * parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class prc_get_color_estado : GXProcedure
	{
		public prc_get_color_estado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The colour of the status (hex digits, no '#'), from subtipo_estados; "" when the code
		/// has no row.
		/// </summary>
		public void execute( string aP0_Estado ,
		                     out string aP1_Color )
		{
			AV8Estado = aP0_Estado;
			// Stays "" when no subtipo_estados row has this code.
			AV9Color = "";
			initialize();
			/* Using cursor P001C2 */
			pr_default.execute(0, new Object[] {AV8Estado});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each row overwrites the previous one, so if several rows share the code the last
				// one read wins.
				AV9Color = StringUtil.Trim( P001C2_A60EstCol[0]);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			aP1_Color = AV9Color;
		}

		public void initialize( )
		{
			P001C2_A60EstCol = new string[] {""} ;
			pr_default = new DataStoreProvider( context, new prc_get_color_estado__default(),
				new Object[][] {
					new Object[] {
					P001C2_A60EstCol
					}
				}
			);
		}

		private string AV8Estado ;
		private string AV9Color ;
		private string[] P001C2_A60EstCol ;
		private DataStoreProvider pr_default ;
	}

	public class prc_get_color_estado__default : DataStoreHelperBase, IDataStoreHelper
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
				def = new CursorDef[] {
					new CursorDef("P001C2", "SELECT EstCol FROM subtipo_estados WHERE EstCod = $1 ORDER BY EstCod")
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			((string[]) buf[0])[0] = rslt.getVarchar(1);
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
