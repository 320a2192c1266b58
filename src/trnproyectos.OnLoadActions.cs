/*
 * Fills in the display-only values of a project record after it loads and sends each one to the
 * client. Two procedures supply the responsibles markup and the state colour. The rest is string
 * building: HTML for the name block, the progress bar, the state badge and the responsible member,
 * plus a report end date, initials and a short display name. Each derived field is assigned and
 * then immediately pushed with AssignAttri. The initials must be computed before the
 * responsible-member HTML that embeds them.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class trnproyectos : GeneXus.Http.GXWebComponent
   {
      /// <summary>
      /// Derives every calculated project attribute from the currently loaded A-fields and mirrors
      /// each result to the client through AssignAttri with sPrefix. Nothing is read back from the
      /// client, so the fields it depends on (id, name, dates, state, owner names) must already
      /// hold the loaded row.
      /// </summary>
      protected void OnLoadActions1P33( )
      {
         // GXt_char1 is a shared scratch variable for out parameters. The procedure's out value
         // replaces this seed, and only after the call is the result copied into A485ProyRespHTML.
         GXt_char1 = A485ProyRespHTML;
         new prc_act_get_responsables_proy(context ).execute(  A16ProyId, out  GXt_char1) ;
         // Re-sends the project id after the procedure call, then sends the responsibles HTML once
         // it is stored.
         this.AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
         A485ProyRespHTML = GXt_char1;
         this.AssignAttri(sPrefix, false, "A485ProyRespHTML", A485ProyRespHTML);
         // Free-text values are HTML-encoded, and requester, area and client are upper-cased
         // first. The id, the area-type description and the date are concatenated as they are. The
         // date comes from DToC with "/" as separator and is trimmed.
         A475ProyNomHTML = "<div class=\"Css_act_Descr_Grid\"><div class=\"Css_act_Descr_Grid_Nom\">" + System.Net.WebUtility.HtmlEncode( A20ProyNom) + " " + gxdomaintipoareagraf.getDescription(context,A27ProyTipoAreaGraf) + "</div>" + "<div class=\"Css_act_Descr_Grid_Det\">" + "ID:" + "<b>" + A16ProyId + "</b>" + ", " + "Solicitado por " + "<b>" + System.Net.WebUtility.HtmlEncode( StringUtil.Upper( A476ProySolPor)) + "</b> " + "del área " + "<b>" + System.Net.WebUtility.HtmlEncode( StringUtil.Upper( A454ProyAreSol)) + "</b> " + "para el cliente " + "<b>" + System.Net.WebUtility.HtmlEncode( StringUtil.Upper( A457ProyClie)) + "</b> " + "solicitado el " + "<b>" + StringUtil.Trim( context.localUtil.DToC( A28ProyFchSol, 2, "/")) + "</b>" + "</div></div>";
         this.AssignAttri(sPrefix, false, "A475ProyNomHTML", A475ProyNomHTML);
         GXAPROYSOLPOR_html1P33( A17ProyAreSolId) ;
         // DateTime.MinValue marks an unset date. With no rescheduled date (A23ProyFchRep), the
         // report end date falls back to the planned end A22ProyFchFin. Otherwise the rescheduled
         // date wins.
         if ( ( DateTime.MinValue == A23ProyFchRep ) )
         {
            A469ProyFchFinRep = A22ProyFchFin;
            this.AssignAttri(sPrefix, false, "A469ProyFchFinRep", context.localUtil.Format(A469ProyFchFinRep, "99/99/9999"));
         }
         else if ( ! ( DateTime.MinValue == A23ProyFchRep ) )
         {
            A469ProyFchFinRep = A23ProyFchRep;
            this.AssignAttri(sPrefix, false, "A469ProyFchFinRep", context.localUtil.Format(A469ProyFchFinRep, "99/99/9999"));
         }
         else
         {
            A469ProyFchFinRep = DateTime.MinValue;
            this.AssignAttri(sPrefix, false, "A469ProyFchFinRep", context.localUtil.Format(A469ProyFchFinRep, "99/99/9999"));
         }
         // The progress value is rendered with Str(…, 3, 0), three characters and no decimals,
         // then trimmed. It is reused for aria-valuenow, the bar width and the screen-reader text.
         // For example, 45 gives "45", style width:45% and text "45%".
         A456ProyAvancHTML = "<div class=\"progress\"><div class=\"progress-bar progress-bar-green\" role=\"progressbar\" " + "aria-valuenow=\"" + StringUtil.Trim( StringUtil.Str( A455ProyAvance, 3, 0)) + "\" " + "aria-valuemin=\"0\" aria-valuemax=\"100\" " + "style=\"width:" + StringUtil.Trim( StringUtil.Str( A455ProyAvance, 3, 0)) + "%\"><span class=\"sr-only\">" + StringUtil.Trim( StringUtil.Str( A455ProyAvance, 3, 0)) + "%</span></div></div>";
         this.AssignAttri(sPrefix, false, "A456ProyAvancHTML", A456ProyAvancHTML);
         // The codes "1"–"9", "A", "B" and a blank (RTrim-empty) state all build the badge the
         // same way. The colour comes from prc_get_color_estado and is prefixed with "#", and the
         // text is the domain description of the code. Only the "6" and "7" branches put a space
         // before the semicolon in the style, which CSS tolerates.
         if ( StringUtil.StrCmp(A25ProyEstado, "1") == 0 )
         {
            // The state colour reuses the same GXt_char1 scratch variable, seeded with the current
            // badge HTML and overwritten by the procedure's out value.
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            this.AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            this.AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "2") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            this.AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            this.AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "3") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            this.AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            this.AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "A") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            this.AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            this.AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "B") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            this.AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            this.AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "4") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            this.AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            this.AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "5") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            this.AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            this.AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "6") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            this.AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + " ;\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            this.AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "7") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            this.AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + " ;\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            this.AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "8") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            this.AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            this.AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "9") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            this.AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            this.AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            this.AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            this.AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else
         {
            // Any state code not matched above clears the badge to an empty string.
            A464ProyEstadoHTML = "";
            this.AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         // Substring is 1-based here: the first character of the first name plus the first
         // character of the paternal surname. For example, "Ana" and "Perez" give "AP". An empty
         // name part just leaves that letter out.
         A482ProyOrgCUsuIniciales = StringUtil.Substring( A478ProyOrgCUseNom, 1, 1) + StringUtil.Substring( A479ProyOrgCUseApePat, 1, 1);
         this.AssignAttri(sPrefix, false, "A482ProyOrgCUsuIniciales", A482ProyOrgCUsuIniciales);
         // Shows the initials computed just above as the visible badge, with the full name as the
         // hover title. Both are HTML-encoded before being placed in the markup.
         A487ProyResponsableHTML = "<div class=\"css_act_miembro\" title=\"" + System.Net.WebUtility.HtmlEncode( A483ProyOrgCUsuNomC) + "\">" + System.Net.WebUtility.HtmlEncode( A482ProyOrgCUsuIniciales) + "</div>";
         this.AssignAttri(sPrefix, false, "A487ProyResponsableHTML", A487ProyResponsableHTML);
         // Takes at most ten characters of the first name, trimmed, then a space, the surname
         // initial and a period. For example, "Alejandro" and "Ruiz" give "Alejandro R.", while
         // "Maximiliano" is cut to "Maximilian R.".
         A477ProyNomUsuSel = StringUtil.Trim( StringUtil.Substring( A478ProyOrgCUseNom, 1, 10)) + " " + StringUtil.Trim( StringUtil.Substring( A479ProyOrgCUseApePat, 1, 1)) + ".";
         this.AssignAttri(sPrefix, false, "A477ProyNomUsuSel", A477ProyNomUsuSel);
         // Copies the client text A457ProyClie as it stands into h18ProyClieId and sends it to the
         // client last.
         h18ProyClieId = A457ProyClie;
         this.AssignAttri(sPrefix, false, "h18ProyClieId", h18ProyClieId);
      }
   }
}
