/*
 * Refreshes GraficoProyectos from ACMPROY10 with two statements on one data-store provider: a
 * DELETE of every row, then an INSERT…SELECT of one row per area type and status pair with its
 * project count. Neither cursor takes parameters or returns rows, so getResults and setParameters
 * have nothing to do. Example: projects (TI,4), (TI,4), (FIN,7) give rows (TI,4,2) and (FIN,7,1).
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class prc_cargardatosgrafico : GXProcedure
	{
		public prc_cargardatosgrafico( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Rebuilds the chart data as a whole: the projects counted by area type and status,
		/// leaving out those where either is missing.
		/// </summary>
		public void execute( )
		{
			initialize();
			/* Using cursor P001G2 */
			pr_default.execute(0);
			/* Using cursor P001G3 */
			pr_default.execute(1);
			// One commit after both statements, so the delete and the insert are committed
			// together.
			context.CommitDataStores("prc_cargardatosgrafico", pr_default);
		}

		public void initialize( )
		{
			pr_default = new DataStoreProvider( context, new prc_cargardatosgrafico__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private DataStoreProvider pr_default ;
	}

	public class prc_cargardatosgrafico__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The delete must stay first; run after the insert it would empty the table again.
				def = new CursorDef[] {
					new CursorDef("P001G2", "DELETE FROM GraficoProyectos")
					,new CursorDef("P001G3", "INSERT INTO GraficoProyectos(TipoAreaGraf, Estado, Cantidad) SELECT ProyTipoAreaGraf, ProyEstado, COUNT(*) FROM ACMPROY10 WHERE ProyTipoAreaGraf IS NOT NULL AND ProyEstado IS NOT NULL GROUP BY ProyTipoAreaGraf, ProyEstado")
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
		}

		public string getDataStoreName( )
		{
			return "DEFAULT";
		}

	}

}
