using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class prc_act_guardar : GXProcedure
	{
		public prc_act_guardar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Records the project's status in the status log with the server's date and time: a new
		/// row, or the new date of that status when the project already went through it. A project
		/// with no status has nothing to record.
		/// </summary>
		public void execute( string aP0_ProyId ,
		                     string aP1_Estado )
		{
			AV8ProyId = aP0_ProyId;
			AV9Estado = aP1_Estado;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Estado)) )
			{
				return;
			}
			initialize();
			A31ProyDetFch = DateTimeUtil.ServerNow( context, pr_default);
			/* Using cursor P001E2 */
			pr_default.execute(0, new Object[] {AV8ProyId, AV9Estado, A31ProyDetFch});
			context.CommitDataStores("prc_act_guardar", pr_default);
		}

		public void initialize( )
		{
			pr_default = new DataStoreProvider( context, new prc_act_guardar__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private string AV8ProyId ;
		private string AV9Estado ;
		private DateTime A31ProyDetFch ;
		private DataStoreProvider pr_default ;
	}

	public class prc_act_guardar__default : DataStoreHelperBase, IDataStoreHelper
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
				def = new CursorDef[] {
					new CursorDef("P001E2", "INSERT INTO DetalleProyecto(ProyId, ProyDetEst, ProyDetFch) VALUES($1, $2, $3) ON CONFLICT (ProyId, ProyDetEst) DO UPDATE SET ProyDetFch = EXCLUDED.ProyDetFch")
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
			stmt.SetParameter(1, parms[0]);
			stmt.SetParameter(2, parms[1]);
			stmt.SetParameter(3, parms[2]);
		}

		public string getDataStoreName( )
		{
			return "DEFAULT";
		}

	}

}
