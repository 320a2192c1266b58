using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class prc_get_formt_fecha : GXProcedure
	{
		public prc_get_formt_fecha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// A script that gives the control with that id the dd/mm/yyyy format: a placeholder and a
		/// pattern for typing, and the bootstrap datepicker in that format where the page loads it.
		/// </summary>
		public void execute( string aP0_ControlName ,
		                     out string aP1_Html )
		{
			AV8ControlName = System.Web.HttpUtility.JavaScriptStringEncode( aP0_ControlName);
			AV9Html = "<script>(function(){function f(){var e=document.getElementById('" + AV8ControlName + "');if(!e)return;";
			AV9Html += "e.placeholder='dd/mm/aaaa';e.pattern='\\\\d{2}/\\\\d{2}/\\\\d{4}';e.title='dd/mm/aaaa';";
			AV9Html += "if(window.jQuery&&jQuery.fn.datepicker)jQuery(e).datepicker({format:'dd/mm/yyyy',autoclose:true});}";
			AV9Html += "if(document.readyState=='loading')document.addEventListener('DOMContentLoaded',f);else f();})();</script>";
			aP1_Html = AV9Html;
		}

		private string AV8ControlName ;
		private string AV9Html ;
	}

}
