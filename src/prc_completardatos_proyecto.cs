/*
 * Refreshes two totals on one ACMPROY10 row with a single UPDATE: ProyPerTot from the count of its
 * ResponsablesProyecto rows and ProyHorTot from the sum of TareHoras over its PanelTareas rows.
 * execute binds the project id, runs the statement and commits; a ProyId with no project row
 * changes nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class prc_completardatos_proyecto : GXProcedure
	{
		public prc_completardatos_proyecto( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Recomputes the project's derived totals: ProyPerTot, the number of its responsibles, and
		/// ProyHorTot, the hours of its task-panel rows (0 when there are none).
		/// </summary>
		public void execute( string aP0_ProyId )
		{
			AV8ProyId = aP0_ProyId;
			initialize();
			/* Using cursor P001F2 */
			pr_default.execute(0, new Object[] {AV8ProyId});
			context.CommitDataStores("prc_completardatos_proyecto", pr_default);
		}

		public void initialize( )
		{
			pr_default = new DataStoreProvider( context, new prc_completardatos_proyecto__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private string AV8ProyId ;
		private DataStoreProvider pr_default ;
	}

	public class prc_completardatos_proyecto__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Example: 3 responsibles and tasks of 2.5 and 4 hours give ProyPerTot 3 and
				// ProyHorTot 6.5; COALESCE turns the NULL sum of no tasks into 0.
				def = new CursorDef[] {
					new CursorDef("P001F2", "UPDATE ACMPROY10 SET ProyPerTot = (SELECT COUNT(*) FROM ResponsablesProyecto WHERE ProyId = $1), ProyHorTot = (SELECT COALESCE(SUM(TareHoras), 0) FROM PanelTareas WHERE ProyId = $1) WHERE ProyId = $1")
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// One bound value serves all three $1 references in the statement.
			stmt.SetParameter(1, parms[0]);
		}

		public string getDataStoreName( )
		{
			return "DEFAULT";
		}

	}

}
