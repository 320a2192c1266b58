// Stands in for the code generator's runtime: the procedure base, and the submitted run after the
// response on a context and connections of its own.
using System;
using System.Threading.Tasks;
using GeneXus.Application;
using GeneXus.Data;
using Microsoft.AspNetCore.Http;

namespace GeneXus.Procedure
{
	public class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;

		protected void Submit( Action<IGxContext> work )
		{
			void Run( )
			{
				GxContext own = new GxContext( (HttpContext)null );
				DataStoreUtil.LoadDataStores( own );
				try
				{
					work( own );
				}
				finally
				{
					own.CloseConnections( );
				}
			}
			if ( context.HttpContext != null )
				context.HttpContext.Response.OnCompleted( ( ) => Task.Run( Run ) );
			else
				Task.Run( Run );
		}
	}
}
