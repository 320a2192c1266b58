using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pract_guardar_auditoria : GXProcedure
	{
		public pract_guardar_auditoria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Writes the audit row after the response, on a context of its own, so the caller does
		/// not wait for it.
		/// </summary>
		public void executeSubmit( string aP0_AActUsu ,
		                           string aP1_AActUsuNom ,
		                           string aP2_Pgmname ,
		                           string aP3_Pgmdesc ,
		                           string aP4_Mensaje )
		{
			Submit( delegate( IGxContext ctx ) {
				new pract_guardar_auditoria( ctx ).execute( aP0_AActUsu, aP1_AActUsuNom, aP2_Pgmname, aP3_Pgmdesc, aP4_Mensaje) ;
			} );
		}

		/// <summary>
		/// One audit row: the user, the program and its message, with the server's date and time.
		/// </summary>
		public void execute( string aP0_AActUsu ,
		                     string aP1_AActUsuNom ,
		                     string aP2_Pgmname ,
		                     string aP3_Pgmdesc ,
		                     string aP4_Mensaje )
		{
			initialize();
			A36AudFch = DateTimeUtil.ServerNow( context, pr_default);
			/* Using cursor P001H2 */
			pr_default.execute(0, new Object[] {aP0_AActUsu, aP1_AActUsuNom, aP2_Pgmname, aP3_Pgmdesc, aP4_Mensaje, A36AudFch});
			context.CommitDataStores("pract_guardar_auditoria", pr_default);
		}

		public void initialize( )
		{
			pr_default = new DataStoreProvider( context, new pract_guardar_auditoria__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private DateTime A36AudFch ;
		private DataStoreProvider pr_default ;
	}

	public class pract_guardar_auditoria__default : DataStoreHelperBase, IDataStoreHelper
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
				// The casts cut each value to the length of its column.
				def = new CursorDef[] {
					new CursorDef("P001H2", "INSERT INTO Auditoria(AudUsu, AudUsuNom, AudPgmName, AudPgmDesc, AudMensaje, AudFch) VALUES($1::varchar(20), $2::varchar(200), $3::varchar(60), $4::varchar(100), $5::varchar(1000), $6)")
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
			for ( int i = 0 ; i < 5 ; i++ )
			{
				stmt.SetParameter(i+1, parms[i]);
			}
			stmt.SetParameter(6, parms[5]);
		}

		public string getDataStoreName( )
		{
			return "DEFAULT";
		}

	}

}
