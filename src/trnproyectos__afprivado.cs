/*
 * Data store helper with no cursors: getCursors returns an empty array, and the result and
 * parameter hooks do nothing.
 */
using System ;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messsages;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class trnproyectos__afprivado : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Each call builds a fresh empty array, separate from def.
			ICursor[] cursors = new ICursor[0];
			return cursors ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Lazy check, so the shared static definitions are created once and then reused by
			// every instance.
			if ( def == null )
			{
				 def = new CursorDef[0];
			}
		}

		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
		}

		public  void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			// Fixed name reported for this helper's data store.
			return "AFPRIVADO";
		}

	}

}
