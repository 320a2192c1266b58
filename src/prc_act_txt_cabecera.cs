using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class prc_act_txt_cabecera : GXProcedure
	{
		public prc_act_txt_cabecera( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The header of the bootstrap modal #MYMODAL: the page description as its title and a
		/// button that closes the modal.
		/// </summary>
		public void execute( string aP0_Pgmdesc ,
		                     out string aP1_Html )
		{
			AV8Pgmdesc = aP0_Pgmdesc;
			AV9Html = "<button type=\"button\" class=\"close\" data-dismiss=\"modal\" data-target=\"#MYMODAL\" aria-label=\"Cerrar\"><span aria-hidden=\"true\">&times;</span></button>";
			AV9Html += "<h4 class=\"modal-title\">" + System.Net.WebUtility.HtmlEncode( AV8Pgmdesc) + "</h4>";
			aP1_Html = AV9Html;
		}

		private string AV8Pgmdesc ;
		private string AV9Html ;
	}

}
