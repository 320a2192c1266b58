/*
 * Finishes the delete step of the project transaction form, closes the transaction and writes the
 * start of the page. OnDeleteControls1P33 reloads the display-only values for the current project
 * through lookup cursors and helper procedures. It then flags an error when any of four
 * referencing cursors returns a row. EndLevel1P33 then commits or rolls back, depending on
 * AnyError, the shared error flag that both methods read and set. ScanStart1P33, ScanNext1P33 and
 * ScanEnd1P33 walk cursor 35 one project id at a time and must be called in that order.
 * RenderHtmlOpenForm writes the page head, the scripts and either the form or a component wrapper,
 * and send_integrity_footer_hashes adds a hidden hash of selected values.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.WebServices;
namespace GeneXus.Programs {
   public partial class trnproyectos : GXWebComponent
   {
      /// <summary>
      /// Has two stages, each guarded by AnyError. The first recomputes the lookup and formula
      /// attributes so the form shows the record about to be deleted. The second checks for
      /// referencing rows. If standaloneModal sets AnyError, neither stage runs.
      /// </summary>
      protected void OnDeleteControls1P33( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // GXt_char1 is seeded with the current value and passed as an out argument, so the
            // procedure's result replaces it. That result is copied back into A485ProyRespHTML and
            // pushed to the client.
            GXt_char1 = A485ProyRespHTML;
            new prc_act_get_responsables_proy(context ).execute(  A16ProyId, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
            A485ProyRespHTML = GXt_char1;
            AssignAttri(sPrefix, false, "A485ProyRespHTML", A485ProyRespHTML);
            /* Using cursor T001P27 */
            pr_default.execute(25, new Object[] {n18ProyClieId, A18ProyClieId});
            // Only the first row of the cursor buffer is read, and the n-prefixed field is the
            // null indicator for the same column. The cursor is closed as soon as it has been
            // read, and EndLevel1P33 closes index 25 again.
            A457ProyClie = T001P27_A457ProyClie[0];
            n457ProyClie = T001P27_n457ProyClie[0];
            pr_default.close(25);
            /* Using cursor T001P28 */
            pr_default.execute(26, new Object[] {n17ProyAreSolId, A17ProyAreSolId});
            A454ProyAreSol = T001P28_A454ProyAreSol[0];
            n454ProyAreSol = T001P28_n454ProyAreSol[0];
            pr_default.close(26);
            GXAPROYSOLPOR_html1P33( A17ProyAreSolId) ;
            // The reported end date falls back to the planned end date. An unset A23ProyFchRep
            // (DateTime.MinValue) copies A22ProyFchFin, and any other value of A23ProyFchRep is
            // used as is. The result is sent to the client formatted with the 99/99/9999 picture.
            if ( DateTime.MinValue == A23ProyFchRep )
            {
               A469ProyFchFinRep = A22ProyFchFin;
               AssignAttri(sPrefix, false, "A469ProyFchFinRep", context.localUtil.Format(A469ProyFchFinRep, "99/99/9999"));
            }
            else if ( ! ( DateTime.MinValue == A23ProyFchRep ) )
            {
               A469ProyFchFinRep = A23ProyFchRep;
               AssignAttri(sPrefix, false, "A469ProyFchFinRep", context.localUtil.Format(A469ProyFchFinRep, "99/99/9999"));
            }
            else
            {
               A469ProyFchFinRep = DateTime.MinValue;
               AssignAttri(sPrefix, false, "A469ProyFchFinRep", context.localUtil.Format(A469ProyFchFinRep, "99/99/9999"));
            }
            // The progress markup repeats A455ProyAvance three times, as the aria value, the CSS
            // width and the screen-reader text. Str(…,3,0) plus Trim turns 45 into "45", giving
            // aria-valuenow="45", width:45% and "45%".
            A456ProyAvancHTML = "<div class=\"progress\"><div class=\"progress-bar progress-bar-green\" role=\"progressbar\" aria-valuenow=\"" + StringUtil.Trim( StringUtil.Str( A455ProyAvance, 3, 0)) + "\" aria-valuemin=\"0\" aria-valuemax=\"100\" style=\"width:" + StringUtil.Trim( StringUtil.Str( A455ProyAvance, 3, 0)) + "%\"><span class=\"sr-only\">" + StringUtil.Trim( StringUtil.Str( A455ProyAvance, 3, 0)) + "%</span></div></div>";
            AssignAttri(sPrefix, false, "A456ProyAvancHTML", A456ProyAvancHTML);
            /* Using cursor T001P29 */
            pr_default.execute(27, new Object[] {n27ProyTipoAreaGraf, A27ProyTipoAreaGraf});
            A462ProyDivNom = T001P29_A462ProyDivNom[0];
            n462ProyDivNom = T001P29_n462ProyDivNom[0];
            A461ProyDivDes = T001P29_A461ProyDivDes[0];
            n461ProyDivDes = T001P29_n461ProyDivDes[0];
            pr_default.close(27);
            // Uses A454ProyAreSol and A457ProyClie, which the cursor 26 and cursor 25 lookups
            // above set, so those lookups must run first. The requester, area and client are
            // upper-cased and then HTML-encoded, and the name and id are encoded as they are. The
            // request date is written through DToC with "/" as the separator.
            A475ProyNomHTML = "<div class=\"Css_act_Descr_Grid\"><div class=\"Css_act_Descr_Grid_Nom\">" + System.Net.WebUtility.HtmlEncode( A20ProyNom) + " " + gxdomaintipoareagraf.getDescription(context,A27ProyTipoAreaGraf) + "</div><div class=\"Css_act_Descr_Grid_Det\">ID:<b>" + System.Net.WebUtility.HtmlEncode( A16ProyId) + "</b>, Solicitado por <b>" + System.Net.WebUtility.HtmlEncode( StringUtil.Upper( A476ProySolPor)) + "</b> del área <b>" + System.Net.WebUtility.HtmlEncode( StringUtil.Upper( A454ProyAreSol)) + "</b> para el cliente <b>" + System.Net.WebUtility.HtmlEncode( StringUtil.Upper( A457ProyClie)) + "</b> solicitado el <b>" + StringUtil.Trim( context.localUtil.DToC( A28ProyFchSol, 2, "/")) + "</b></div></div>";
            AssignAttri(sPrefix, false, "A475ProyNomHTML", A475ProyNomHTML);
            /* Using cursor T001P30 */
            pr_default.execute(28, new Object[] {n25ProyEstado, A25ProyEstado});
            A468ProyEstNom = T001P30_A468ProyEstNom[0];
            n468ProyEstNom = T001P30_n468ProyEstNom[0];
            A467ProyEstDesc = T001P30_A467ProyEstDesc[0];
            n467ProyEstDesc = T001P30_n467ProyEstDesc[0];
            A465ProyEstCol = T001P30_A465ProyEstCol[0];
            n465ProyEstCol = T001P30_n465ProyEstCol[0];
            A466ProyEstCon = T001P30_A466ProyEstCon[0];
            n466ProyEstCon = T001P30_n466ProyEstCon[0];
            pr_default.close(28);
            // Each listed state code ("1" to "9", "A", "B", or a value that is blank after RTrim)
            // builds the same markup. That markup is a div coloured "#" plus the text that
            // prc_get_color_estado returns for the code, holding the code's gxdomainestadoproyecto
            // description. For "6" and "7" a space comes before the semicolon in the style.
            if ( StringUtil.StrCmp(A25ProyEstado, "1") == 0 )
            {
               GXt_char1 = A464ProyEstadoHTML;
               new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
               AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
               A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
               AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
            }
            else if ( StringUtil.StrCmp(A25ProyEstado, "2") == 0 )
            {
               GXt_char1 = A464ProyEstadoHTML;
               new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
               AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
               A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
               AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
            }
            else if ( StringUtil.StrCmp(A25ProyEstado, "3") == 0 )
            {
               GXt_char1 = A464ProyEstadoHTML;
               new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
               AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
               A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
               AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
            }
            else if ( StringUtil.StrCmp(A25ProyEstado, "A") == 0 )
            {
               GXt_char1 = A464ProyEstadoHTML;
               new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
               AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
               A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
               AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
            }
            else if ( StringUtil.StrCmp(A25ProyEstado, "B") == 0 )
            {
               GXt_char1 = A464ProyEstadoHTML;
               new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
               AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
               A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
               AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
            }
            else if ( StringUtil.StrCmp(A25ProyEstado, "4") == 0 )
            {
               GXt_char1 = A464ProyEstadoHTML;
               new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
               AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
               A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
               AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
            }
            else if ( StringUtil.StrCmp(A25ProyEstado, "5") == 0 )
            {
               GXt_char1 = A464ProyEstadoHTML;
               new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
               AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
               A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
               AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
            }
            else if ( StringUtil.StrCmp(A25ProyEstado, "6") == 0 )
            {
               GXt_char1 = A464ProyEstadoHTML;
               new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
               AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
               A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + " ;\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
               AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
            }
            else if ( StringUtil.StrCmp(A25ProyEstado, "7") == 0 )
            {
               GXt_char1 = A464ProyEstadoHTML;
               new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
               AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
               A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + " ;\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
               AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
            }
            else if ( StringUtil.StrCmp(A25ProyEstado, "8") == 0 )
            {
               GXt_char1 = A464ProyEstadoHTML;
               new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
               AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
               A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
               AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
            }
            else if ( StringUtil.StrCmp(A25ProyEstado, "9") == 0 )
            {
               GXt_char1 = A464ProyEstadoHTML;
               new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
               AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
               A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
               AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
            }
            else if ( String.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) )
            {
               GXt_char1 = A464ProyEstadoHTML;
               new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
               AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
               A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
               AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
            }
            else
            {
               // A state code outside the listed set gets an empty state cell.
               A464ProyEstadoHTML = "";
               AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
            }
            /* Using cursor T001P31 */
            pr_default.execute(29, new Object[] {n19ProyResponsable, A19ProyResponsable});
            A483ProyOrgCUsuNomC = T001P31_A483ProyOrgCUsuNomC[0];
            n483ProyOrgCUsuNomC = T001P31_n483ProyOrgCUsuNomC[0];
            pr_default.close(29);
            /* Using cursor T001P32 */
            pr_default.execute(30, new Object[] {n19ProyResponsable, A19ProyResponsable});
            A478ProyOrgCUseNom = T001P32_A478ProyOrgCUseNom[0];
            n478ProyOrgCUseNom = T001P32_n478ProyOrgCUseNom[0];
            A479ProyOrgCUseApePat = T001P32_A479ProyOrgCUseApePat[0];
            n479ProyOrgCUseApePat = T001P32_n479ProyOrgCUseApePat[0];
            A480ProyOrgCUseApeMat = T001P32_A480ProyOrgCUseApeMat[0];
            n480ProyOrgCUseApeMat = T001P32_n480ProyOrgCUseApeMat[0];
            pr_default.close(30);
            // The initials are the first character of A478ProyOrgCUseNom followed by the first
            // character of A479ProyOrgCUseApePat. Substring is 1-based here, so "Abc" and "Def"
            // give "AD".
            A482ProyOrgCUsuIniciales = StringUtil.Substring( A478ProyOrgCUseNom, 1, 1) + StringUtil.Substring( A479ProyOrgCUseApePat, 1, 1);
            AssignAttri(sPrefix, false, "A482ProyOrgCUsuIniciales", A482ProyOrgCUsuIniciales);
            // The badge shows the encoded initials as text and the encoded full name as its title
            // attribute.
            A487ProyResponsableHTML = "<div class=\"css_act_miembro\" title=\"" + System.Net.WebUtility.HtmlEncode( A483ProyOrgCUsuNomC) + "\">" + System.Net.WebUtility.HtmlEncode( A482ProyOrgCUsuIniciales) + "</div>";
            AssignAttri(sPrefix, false, "A487ProyResponsableHTML", A487ProyResponsableHTML);
         }
         // Cursors 31 to 34 are each run with A16ProyId. A status other than 101 means a row came
         // back, so a CannotDeleteReferencedRecord message naming the dependent data is queued and
         // AnyError is set. There is no early exit, so all four checks run and every blocking
         // dependency is reported together.
         if ( AnyError == 0 )
         {
            pr_default.execute(31, new Object[] {A16ProyId});
            if ( (pr_default.getStatus(31) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Panel de Tareas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(31);
            pr_default.execute(32, new Object[] {A16ProyId});
            if ( (pr_default.getStatus(32) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Pase"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(32);
            pr_default.execute(33, new Object[] {A16ProyId});
            if ( (pr_default.getStatus(33) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Responsables de los Proyectos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(33);
            pr_default.execute(34, new Object[] {A16ProyId});
            if ( (pr_default.getStatus(34) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Detalle Proyecto"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(34);
         }
      }

      /// <summary>
      /// Ends the transaction level by committing or rolling back the data stores named
      /// "trnproyectos" through pr_default. The outcome depends on AnyError after the
      /// BeforeComplete1P33 hook.
      /// </summary>
      protected void EndLevel1P33( )
      {
         // Cursor 0 is closed only when the mode is not insert.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1P33( ) ;
         }
         // Both outcomes close cursor 1 and cursors 25 to 30, which include the lookup cursors
         // used by OnDeleteControls1P33, before the data stores are committed or rolled back. Only
         // the commit path runs ConfirmValues1P0 and sets trnEnded to 1.
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            pr_default.close(25);
            pr_default.close(26);
            pr_default.close(27);
            pr_default.close(28);
            pr_default.close(29);
            pr_default.close(30);
            context.CommitDataStores("trnproyectos",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues1P0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            pr_default.close(25);
            pr_default.close(26);
            pr_default.close(27);
            pr_default.close(28);
            pr_default.close(29);
            pr_default.close(30);
            context.RollbackDataStores("trnproyectos",pr_default);
         }
         // IsModified is cleared after both a commit and a rollback. The context.wjLoc and
         // nUserReturn resets apply only when an error was recorded.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 35 and copies the first row's id into A16ProyId. RcdFound33 is 1 when the
      /// status is not 101, and otherwise it is 0 and A16ProyId keeps its earlier value.
      /// ScanNext1P33 reads further on the same cursor and ScanEnd1P33 closes it, so both belong
      /// after this call.
      /// </summary>
      public void ScanStart1P33( )
      {
         pr_default.execute(35);
         RcdFound33 = 0;
         if ( (pr_default.getStatus(35) != 101) )
         {
            RcdFound33 = 1;
            A16ProyId = T001P37_A16ProyId[0];
            AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
         }
      }

      /// <summary>
      /// Advances cursor 35 by one row. RcdFound33 is reset first, so an exhausted cursor reports 0
      /// and leaves A16ProyId unchanged.
      /// </summary>
      protected void ScanNext1P33( )
      {
         pr_default.readNext(35);
         RcdFound33 = 0;
         if ( (pr_default.getStatus(35) != 101) )
         {
            RcdFound33 = 1;
            A16ProyId = T001P37_A16ProyId[0];
            AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
         }
      }

      protected void ScanEnd1P33( )
      {
         pr_default.close(35);
      }

      /// <summary>
      /// This hook and the ones that follow have empty bodies, so calling them has no effect.
      /// </summary>
      protected void AfterConfirm1P33( )
      {
      }

      protected void BeforeInsert1P33( )
      {
      }

      protected void BeforeUpdate1P33( )
      {
      }

      protected void BeforeDelete1P33( )
      {
      }

      /// <summary>
      /// EndLevel1P33 calls this hook between the first AnyError check and the commit-or-rollback
      /// decision.
      /// </summary>
      protected void BeforeComplete1P33( )
      {
      }

      protected void BeforeValidate1P33( )
      {
      }

      /// <summary>
      /// Turns off each listed input, dropdown and combo control and mirrors every change to the
      /// client through AssignProp. The flag is sent as text through LTrimStr(…,5,0), so 0 becomes
      /// "0".
      /// </summary>
      protected void DisableAttributes1P33( )
      {
         edtProyId_Enabled = 0;
         AssignProp(sPrefix, false, edtProyId_Internalname, "Enabled", StringUtil.LTrimStr( edtProyId_Enabled, 5, 0), true);
         edtProyNom_Enabled = 0;
         AssignProp(sPrefix, false, edtProyNom_Internalname, "Enabled", StringUtil.LTrimStr( edtProyNom_Enabled, 5, 0), true);
         edtProyDes_Enabled = 0;
         AssignProp(sPrefix, false, edtProyDes_Internalname, "Enabled", StringUtil.LTrimStr( edtProyDes_Enabled, 5, 0), true);
         dynProyAreSolId.Enabled = 0;
         AssignProp(sPrefix, false, dynProyAreSolId_Internalname, "Enabled", StringUtil.LTrimStr( dynProyAreSolId.Enabled, 5, 0), true);
         dynProySolPor.Enabled = 0;
         AssignProp(sPrefix, false, dynProySolPor_Internalname, "Enabled", StringUtil.LTrimStr( dynProySolPor.Enabled, 5, 0), true);
         edtProyClieId_Enabled = 0;
         AssignProp(sPrefix, false, edtProyClieId_Internalname, "Enabled", StringUtil.LTrimStr( edtProyClieId_Enabled, 5, 0), true);
         dynProyResponsable.Enabled = 0;
         AssignProp(sPrefix, false, dynProyResponsable_Internalname, "Enabled", StringUtil.LTrimStr( dynProyResponsable.Enabled, 5, 0), true);
         cmbProyEstado.Enabled = 0;
         AssignProp(sPrefix, false, cmbProyEstado_Internalname, "Enabled", StringUtil.LTrimStr( cmbProyEstado.Enabled, 5, 0), true);
         cmbProyEdit.Enabled = 0;
         AssignProp(sPrefix, false, cmbProyEdit_Internalname, "Enabled", StringUtil.LTrimStr( cmbProyEdit.Enabled, 5, 0), true);
         edtProyAvance_Enabled = 0;
         AssignProp(sPrefix, false, edtProyAvance_Internalname, "Enabled", StringUtil.LTrimStr( edtProyAvance_Enabled, 5, 0), true);
         cmbProyTipoAreaGraf.Enabled = 0;
         AssignProp(sPrefix, false, cmbProyTipoAreaGraf_Internalname, "Enabled", StringUtil.LTrimStr( cmbProyTipoAreaGraf.Enabled, 5, 0), true);
         cmbProyTipo.Enabled = 0;
         AssignProp(sPrefix, false, cmbProyTipo_Internalname, "Enabled", StringUtil.LTrimStr( cmbProyTipo.Enabled, 5, 0), true);
         cmbProyPrioridad.Enabled = 0;
         AssignProp(sPrefix, false, cmbProyPrioridad_Internalname, "Enabled", StringUtil.LTrimStr( cmbProyPrioridad.Enabled, 5, 0), true);
         edtProyFchSol_Enabled = 0;
         AssignProp(sPrefix, false, edtProyFchSol_Internalname, "Enabled", StringUtil.LTrimStr( edtProyFchSol_Enabled, 5, 0), true);
         edtProyFchIni_Enabled = 0;
         AssignProp(sPrefix, false, edtProyFchIni_Internalname, "Enabled", StringUtil.LTrimStr( edtProyFchIni_Enabled, 5, 0), true);
         edtProyFchFin_Enabled = 0;
         AssignProp(sPrefix, false, edtProyFchFin_Internalname, "Enabled", StringUtil.LTrimStr( edtProyFchFin_Enabled, 5, 0), true);
         edtProyFchRep_Enabled = 0;
         AssignProp(sPrefix, false, edtProyFchRep_Internalname, "Enabled", StringUtil.LTrimStr( edtProyFchRep_Enabled, 5, 0), true);
      }

      protected void send_integrity_lvl_hashes1P33( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Empty, although EndLevel1P33 calls it after a successful commit.
      /// </summary>
      protected void ConfirmValues1P0( )
      {
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// An empty sPrefix produces the full page start: the title, an optional base tag, the
      /// styles, the body and the MAINFORM form. A non-empty sPrefix produces only a wrapper div
      /// for the embedded component. The scripts are added in both cases.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // On SPA requests the title is written between enableOutput and disableOutput, so the
            // title is emitted even while the surrounding header output stays off.
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Datos del Proyecto") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // A base tag is written only when sDynURL is non-empty.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // json2.js is added only when the browser type is 1 or 5 and the reported version is
         // exactly "7.0".
         if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
         {
            if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
            {
               context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 139369), false, true);
            }
         }
         // Each script URL gets a query string built from the build number, and gxcfg.js uses a
         // fixed query string instead.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 139369), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 139369), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20208610332836", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            // The body opens with opacity 0.
            bodyStyle = "" + "-moz-opacity:0;opacity:0;";
            context.WriteHtmlText( " class=\"form-horizontal Form\" "+ "style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The action URL carries AV7ProyId and Gx_mode, each right-trimmed, URL-encoded and
            // joined by a comma. For example, "P01 " and "X" give a link ending in "?P01,X".
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\"" + formatLink("trnproyectos.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV7ProyId)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) + "\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
            AssignProp(sPrefix, false, "FORM", "Class", "form-horizontal Form", true);
         }
         else
         {
            // toggleOutput records whether output was on before this branch. For a prefix starting
            // with "MP" on an SPA request, output is switched off while the wrapper div is written
            // and switched back on afterwards only if it had been on.
            bool toggleOutput = isOutputEnabled( );
            if ( ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 ) && context.isSpaRequest( ) )
            {
               disableOutput();
            }
            context.WriteHtmlText( "<div") ;
            // An empty Form.Class falls back to the default class. With that fallback the class
            // attribute reads "gxwebcomponent-body form-horizontal Form-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body " + (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class) + "-fx");
            context.WriteHtmlText( ">") ;
            if ( toggleOutput && ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 ) && context.isSpaRequest( ) )
            {
               enableOutput();
            }
            // The current JS output state is stored in toggleJsOutput before SPA requests switch
            // JS output off.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // StringSearch returning 1 means sPrefix starts with "MP". In that case, on an SPA
         // request, output is left off after either branch.
         if ( ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 ) && context.isSpaRequest( ) )
         {
            disableOutput();
         }
      }

      /// <summary>
      /// Builds the hidden integrity value. GXKey is obtained by decrypting the GX_SESSION_ID
      /// cookie with the server key. The listed values are then collected in order, and the
      /// encrypted hash of their string form is written to the hidden field sPrefix + "hsh".
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt includes sPrefix, so two instances of this component on one page give
         // different hashes for equal values.
         forbiddenHiddens.Add("hshsalt", sPrefix+"hshtrnproyectos");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("ProyTema", StringUtil.RTrim( context.localUtil.Format( A488ProyTema, "")));
         forbiddenHiddens.Add("ProyAdj", StringUtil.RTrim( context.localUtil.Format( A453ProyAdj, "")));
         forbiddenHiddens.Add("ProyMercado", StringUtil.RTrim( context.localUtil.Format( A474ProyMercado, "")));
         // The numeric totals are formatted with fixed pictures, so equal numbers give equal text
         // in the hashed string.
         forbiddenHiddens.Add("ProyHorTot", context.localUtil.Format( A473ProyHorTot, "ZZZZZZZZZZZZZZZ9.9"));
         forbiddenHiddens.Add("ProyPerTot", context.localUtil.Format( A484ProyPerTot, "ZZZ9"));
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The collected values are logged as JSON.
         GXUtil.WriteLog("trnproyectos:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }
   }
}
