/*
 * Renders the closing part of a project-record edit form and runs its lifecycle as an embedded
 * component. The form can be a whole page (empty sPrefix) or a component whose fields are all
 * keyed under sPrefix. RenderHtmlCloseForm1P33 first has SendCloseFormHiddens write the Z
 * originals, current attributes and mode flags as hidden fields, then closes either the whole page
 * or just the component's div. InitAll1P33 and InitializeNonKey1P33 blank the record for a new
 * entry, and StandaloneModalInsert loads the i-prefixed insert values. The component entry points
 * share sPrefix, AV7ProyId and Gx_mode, and componentprepare compares the id and mode with the
 * posted wcpO copies to decide whether the component counts as just created.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Microsoft.AspNetCore.Http;
using System.Web.Services.Protocols;
using GeneXus.Http.Client;
using GeneXus.Webpanels;
using GeneXus.Security;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class trnproyectos : GeneXus.Http.GXWebComponent
   {
      /// <summary>
      /// Writes the component's hidden state, every field name prefixed with sPrefix so that
      /// several instances on one page stay apart. Each value is turned into text with a fixed
      /// layout. Dates go through DToC with "/" and datetimes through TToC with "/" and ":"
      /// separators. Numbers go through NToC with their length and decimals, and LTrim then drops
      /// the leading spaces a fixed-width conversion can leave. For example, an advance of 5 with
      /// length 3 is sent as "5".
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The integrity footer hashes go out before the field values.
         send_integrity_footer_hashes( ) ;
         // The Z fields carry the record's values as InitializeNonKey1P33 or a load left them, so
         // they travel with the page alongside the edited A values.
         GxWebStd.gx_hidden_field( context, sPrefix+"Z16ProyId", Z16ProyId);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z477ProyNomUsuSel", Z477ProyNomUsuSel);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z490ProyUsuReg", Z490ProyUsuReg);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z472ProyFchReg", context.localUtil.TToC( Z472ProyFchReg, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z489ProyUsuMod", Z489ProyUsuMod);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z471ProyFchMod", context.localUtil.TToC( Z471ProyFchMod, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z488ProyTema", Z488ProyTema);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z20ProyNom", Z20ProyNom);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z458ProyDes", Z458ProyDes);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z476ProySolPor", Z476ProySolPor);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z28ProyFchSol", context.localUtil.DToC( Z28ProyFchSol, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z470ProyFchIni", context.localUtil.DToC( Z470ProyFchIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z22ProyFchFin", context.localUtil.DToC( Z22ProyFchFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z23ProyFchRep", context.localUtil.DToC( Z23ProyFchRep, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z463ProyEdit", Z463ProyEdit);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z455ProyAvance", StringUtil.LTrim( StringUtil.NToC( Z455ProyAvance, 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z453ProyAdj", Z453ProyAdj);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z24ProyPrioridad", StringUtil.LTrim( StringUtil.NToC( Z24ProyPrioridad, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z26ProyTipo", Z26ProyTipo);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z474ProyMercado", Z474ProyMercado);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z21ProyEstReg", Z21ProyEstReg);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z473ProyHorTot", StringUtil.LTrim( StringUtil.NToC( Z473ProyHorTot, 18, 1, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z484ProyPerTot", StringUtil.LTrim( StringUtil.NToC( Z484ProyPerTot, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z18ProyClieId", StringUtil.LTrim( StringUtil.NToC( Z18ProyClieId, 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z17ProyAreSolId", StringUtil.LTrim( StringUtil.NToC( Z17ProyAreSolId, 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z27ProyTipoAreaGraf", Z27ProyTipoAreaGraf);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z25ProyEstado", Z25ProyEstado);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z19ProyResponsable", Z19ProyResponsable);
         // The id and mode this instance was rendered with. On the next request, componentprepare
         // reads them back and compares them with the incoming parameters.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7ProyId", wcpOAV7ProyId);
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         // The prior state value, which InitializeNonKey1P33 sets equal to A25ProyEstado after
         // giving it its default.
         GxWebStd.gx_hidden_field( context, sPrefix+"O25ProyEstado", O25ProyEstado);
         // IsConfirmed and IsModified are numeric flags sent as trimmed four-digit text.
         GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( IsConfirmed, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( IsModified, 4, 0, ".", "")));
         // The mode goes out under two names, "Mode" and "vMODE", both right-trimmed.
         GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMENSAJE", AV11Mensaje);
         // The message is paired with a token from GetSecureSignedToken, computed over its
         // right-trimmed, formatted text. Any change to how AV11Mensaje is formatted here changes
         // the token.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vMENSAJE", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11Mensaje, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYORGCUSENOM", StringUtil.RTrim( A478ProyOrgCUseNom));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYORGCUSEAPEPAT", StringUtil.RTrim( A479ProyOrgCUseApePat));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYORGCUSUINICIALES", A482ProyOrgCUsuIniciales);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYRESPHTML", A485ProyRespHTML);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYARESOL", A454ProyAreSol);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYCLIE", A457ProyClie);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYNOMHTML", A475ProyNomHTML);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYFCHFINREP", context.localUtil.DToC( A469ProyFchFinRep, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYAVANCHTML", A456ProyAvancHTML);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYESTADOHTML", A464ProyEstadoHTML);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYNOMUSUSEL", A477ProyNomUsuSel);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYORGCUSUNOMC", A483ProyOrgCUsuNomC);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYRESPONSABLEHTML", A487ProyResponsableHTML);
         // The component's id parameter is written as it stands, with no formatting.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPROYID", AV7ProyId);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYUSUREG", A490ProyUsuReg);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYFCHREG", context.localUtil.TToC( A472ProyFchReg, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYUSUMOD", A489ProyUsuMod);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYFCHMOD", context.localUtil.TToC( A471ProyFchMod, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( Gx_BScreen, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYESTREG", A21ProyEstReg);
         // The client id is written with a width of 10 and no decimals, trimmed the same way as
         // its Z original.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXHCPROYCLIEID", StringUtil.LTrim( StringUtil.NToC( A18ProyClieId, 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYTEMA", A488ProyTema);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYADJ", A453ProyAdj);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYMERCADO", A474ProyMercado);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYHORTOT", StringUtil.LTrim( StringUtil.NToC( A473ProyHorTot, 18, 1, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYPERTOT", StringUtil.LTrim( StringUtil.NToC( A484ProyPerTot, 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYDIVNOM", A462ProyDivNom);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYDIVDES", A461ProyDivDes);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYESTNOM", A468ProyEstNom);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYESTDESC", A467ProyEstDesc);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYESTCOL", A465ProyEstCol);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYESTCON", A466ProyEstCon);
         GxWebStd.gx_hidden_field( context, sPrefix+"PROYORGCUSEAPEMAT", StringUtil.RTrim( A480ProyOrgCUseApeMat));
         // Program name and description, right-trimmed.
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV14Pgmname));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMDESC", StringUtil.RTrim( AV13Pgmdesc));
      }

      /// <summary>
      /// Ends the form after its body has been drawn. The hidden fields always go out first, then
      /// the focus control, styles and security token. What follows depends on sPrefix. An empty
      /// prefix closes a full page: ajax key, component objects, server commands, state,
      /// &lt;/form&gt;, scripts, &lt;/body&gt; and &lt;/html&gt;. A non-empty prefix closes only
      /// the component's div, after writing its component state.
      /// </summary>
      protected void RenderHtmlCloseForm1P33( )
      {
         /* Send hidden variables. */
         SendCloseFormHiddens( ) ;
         // Only an embedded instance serving an ajax or SPA request registers its own script file
         // here. The query string is passed through unchanged.
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               context.AddJavascriptSource("trnproyectos.js", "?20208610332866", false, true);
            }
         }
         // Records which control should take focus, under the instance prefix like every other
         // field.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         // An empty prefix means this form is the top-level page, so it owns the form, body and
         // html tags.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            // In an SPA request output is switched off while </form> is written, so that tag is
            // held back. Output is switched on again before the scripts are included.
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            context.WriteHtmlTextNl( "</form>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
         }
         else
         {
            // For an embedded instance, only when toggleJsOutput is set and the request is SPA is
            // JavaScript output re-enabled after the div closes.
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
      }

      /// <summary>
      /// Returns the fixed program name, which GetPgmdesc pairs with its display description.
      /// </summary>
      public override string GetPgmname( )
      {
         return "trnproyectos" ;
      }

      public override string GetPgmdesc( )
      {
         return "Datos del Proyecto" ;
      }

      /// <summary>
      /// Blanks every non-key attribute and pushes each value to the client through AssignAttri.
      /// Most nullable fields follow the same steps: clear the null flag, assign the empty value,
      /// then recompute the flag from emptiness. For example, "" right-trims to empty, so
      /// n20ProyNom becomes true. Fields with no recompute, such as A488ProyTema, keep their flag
      /// false even when empty. At the end the Z originals are cleared, so the blank record carries
      /// no prior values.
      /// </summary>
      protected void InitializeNonKey1P33( )
      {
         A490ProyUsuReg = "";
         n490ProyUsuReg = false;
         AssignAttri(sPrefix, false, "A490ProyUsuReg", A490ProyUsuReg);
         A472ProyFchReg = DateTime.MinValue;
         n472ProyFchReg = false;
         AssignAttri(sPrefix, false, "A472ProyFchReg", context.localUtil.TToC( A472ProyFchReg, 10, 8, 0, 3, "/", ":", " "));
         A489ProyUsuMod = "";
         n489ProyUsuMod = false;
         AssignAttri(sPrefix, false, "A489ProyUsuMod", A489ProyUsuMod);
         A471ProyFchMod = DateTime.MinValue;
         n471ProyFchMod = false;
         AssignAttri(sPrefix, false, "A471ProyFchMod", context.localUtil.TToC( A471ProyFchMod, 10, 8, 0, 3, "/", ":", " "));
         A487ProyResponsableHTML = "";
         AssignAttri(sPrefix, false, "A487ProyResponsableHTML", A487ProyResponsableHTML);
         A477ProyNomUsuSel = "";
         AssignAttri(sPrefix, false, "A477ProyNomUsuSel", A477ProyNomUsuSel);
         A464ProyEstadoHTML = "";
         AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         A456ProyAvancHTML = "";
         AssignAttri(sPrefix, false, "A456ProyAvancHTML", A456ProyAvancHTML);
         A469ProyFchFinRep = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A469ProyFchFinRep", context.localUtil.Format(A469ProyFchFinRep, "99/99/9999"));
         A475ProyNomHTML = "";
         AssignAttri(sPrefix, false, "A475ProyNomHTML", A475ProyNomHTML);
         A485ProyRespHTML = "";
         AssignAttri(sPrefix, false, "A485ProyRespHTML", A485ProyRespHTML);
         A488ProyTema = "";
         n488ProyTema = false;
         AssignAttri(sPrefix, false, "A488ProyTema", A488ProyTema);
         A20ProyNom = "";
         n20ProyNom = false;
         AssignAttri(sPrefix, false, "A20ProyNom", A20ProyNom);
         // The null flag follows the value, so an empty or all-blank name is stored as null rather
         // than as an empty string.
         n20ProyNom = (String.IsNullOrEmpty(StringUtil.RTrim( A20ProyNom)) ? true : false);
         A458ProyDes = "";
         n458ProyDes = false;
         AssignAttri(sPrefix, false, "A458ProyDes", A458ProyDes);
         n458ProyDes = (String.IsNullOrEmpty(StringUtil.RTrim( A458ProyDes)) ? true : false);
         // The client id is cleared with its text; its original is reset with the other Z fields
         // below.
         h18ProyClieId = "";
         // A zero client id is flagged null by the check that follows, just as MinValue dates and
         // empty strings are flagged for their fields.
         A18ProyClieId = 0;
         n18ProyClieId = false;
         AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
         n18ProyClieId = ((0==A18ProyClieId) ? true : false);
         A17ProyAreSolId = 0;
         n17ProyAreSolId = false;
         AssignAttri(sPrefix, false, "A17ProyAreSolId", StringUtil.LTrimStr( A17ProyAreSolId, 10, 0));
         n17ProyAreSolId = ((0==A17ProyAreSolId) ? true : false);
         A454ProyAreSol = "";
         n454ProyAreSol = false;
         AssignAttri(sPrefix, false, "A454ProyAreSol", A454ProyAreSol);
         A476ProySolPor = "";
         n476ProySolPor = false;
         AssignAttri(sPrefix, false, "A476ProySolPor", A476ProySolPor);
         n476ProySolPor = (String.IsNullOrEmpty(StringUtil.RTrim( A476ProySolPor)) ? true : false);
         A28ProyFchSol = DateTime.MinValue;
         n28ProyFchSol = false;
         AssignAttri(sPrefix, false, "A28ProyFchSol", context.localUtil.Format(A28ProyFchSol, "99/99/9999"));
         n28ProyFchSol = ((DateTime.MinValue==A28ProyFchSol) ? true : false);
         A470ProyFchIni = DateTime.MinValue;
         n470ProyFchIni = false;
         AssignAttri(sPrefix, false, "A470ProyFchIni", context.localUtil.Format(A470ProyFchIni, "99/99/9999"));
         n470ProyFchIni = ((DateTime.MinValue==A470ProyFchIni) ? true : false);
         A22ProyFchFin = DateTime.MinValue;
         n22ProyFchFin = false;
         AssignAttri(sPrefix, false, "A22ProyFchFin", context.localUtil.Format(A22ProyFchFin, "99/99/9999"));
         n22ProyFchFin = ((DateTime.MinValue==A22ProyFchFin) ? true : false);
         A23ProyFchRep = DateTime.MinValue;
         n23ProyFchRep = false;
         AssignAttri(sPrefix, false, "A23ProyFchRep", context.localUtil.Format(A23ProyFchRep, "99/99/9999"));
         n23ProyFchRep = ((DateTime.MinValue==A23ProyFchRep) ? true : false);
         A463ProyEdit = "";
         n463ProyEdit = false;
         AssignAttri(sPrefix, false, "A463ProyEdit", A463ProyEdit);
         n463ProyEdit = (String.IsNullOrEmpty(StringUtil.RTrim( A463ProyEdit)) ? true : false);
         A455ProyAvance = 0;
         n455ProyAvance = false;
         AssignAttri(sPrefix, false, "A455ProyAvance", StringUtil.LTrimStr( A455ProyAvance, 3, 0));
         n455ProyAvance = ((0==A455ProyAvance) ? true : false);
         A27ProyTipoAreaGraf = "";
         n27ProyTipoAreaGraf = false;
         AssignAttri(sPrefix, false, "A27ProyTipoAreaGraf", A27ProyTipoAreaGraf);
         n27ProyTipoAreaGraf = (String.IsNullOrEmpty(StringUtil.RTrim( A27ProyTipoAreaGraf)) ? true : false);
         A462ProyDivNom = "";
         n462ProyDivNom = false;
         AssignAttri(sPrefix, false, "A462ProyDivNom", A462ProyDivNom);
         A461ProyDivDes = "";
         n461ProyDivDes = false;
         AssignAttri(sPrefix, false, "A461ProyDivDes", A461ProyDivDes);
         // The state starts as "1" instead of empty and is not flagged null. O25ProyEstado copies
         // this value further down.
         A25ProyEstado = "1";
         n25ProyEstado = false;
         AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
         A468ProyEstNom = "";
         n468ProyEstNom = false;
         AssignAttri(sPrefix, false, "A468ProyEstNom", A468ProyEstNom);
         A467ProyEstDesc = "";
         n467ProyEstDesc = false;
         AssignAttri(sPrefix, false, "A467ProyEstDesc", A467ProyEstDesc);
         A465ProyEstCol = "";
         n465ProyEstCol = false;
         AssignAttri(sPrefix, false, "A465ProyEstCol", A465ProyEstCol);
         A466ProyEstCon = "";
         n466ProyEstCon = false;
         AssignAttri(sPrefix, false, "A466ProyEstCon", A466ProyEstCon);
         A453ProyAdj = "";
         n453ProyAdj = false;
         AssignAttri(sPrefix, false, "A453ProyAdj", A453ProyAdj);
         A24ProyPrioridad = 0;
         n24ProyPrioridad = false;
         AssignAttri(sPrefix, false, "A24ProyPrioridad", StringUtil.Str( A24ProyPrioridad, 1, 0));
         n24ProyPrioridad = ((0==A24ProyPrioridad) ? true : false);
         A19ProyResponsable = "";
         n19ProyResponsable = false;
         AssignAttri(sPrefix, false, "A19ProyResponsable", A19ProyResponsable);
         n19ProyResponsable = (String.IsNullOrEmpty(StringUtil.RTrim( A19ProyResponsable)) ? true : false);
         A478ProyOrgCUseNom = "";
         n478ProyOrgCUseNom = false;
         AssignAttri(sPrefix, false, "A478ProyOrgCUseNom", A478ProyOrgCUseNom);
         A479ProyOrgCUseApePat = "";
         n479ProyOrgCUseApePat = false;
         AssignAttri(sPrefix, false, "A479ProyOrgCUseApePat", A479ProyOrgCUseApePat);
         A480ProyOrgCUseApeMat = "";
         n480ProyOrgCUseApeMat = false;
         AssignAttri(sPrefix, false, "A480ProyOrgCUseApeMat", A480ProyOrgCUseApeMat);
         A483ProyOrgCUsuNomC = "";
         n483ProyOrgCUsuNomC = false;
         AssignAttri(sPrefix, false, "A483ProyOrgCUsuNomC", A483ProyOrgCUsuNomC);
         A482ProyOrgCUsuIniciales = "";
         AssignAttri(sPrefix, false, "A482ProyOrgCUsuIniciales", A482ProyOrgCUsuIniciales);
         A26ProyTipo = "";
         n26ProyTipo = false;
         AssignAttri(sPrefix, false, "A26ProyTipo", A26ProyTipo);
         n26ProyTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A26ProyTipo)) ? true : false);
         A474ProyMercado = "";
         n474ProyMercado = false;
         AssignAttri(sPrefix, false, "A474ProyMercado", A474ProyMercado);
         A473ProyHorTot = 0;
         n473ProyHorTot = false;
         AssignAttri(sPrefix, false, "A473ProyHorTot", StringUtil.LTrimStr( A473ProyHorTot, 18, 1));
         A484ProyPerTot = 0;
         n484ProyPerTot = false;
         AssignAttri(sPrefix, false, "A484ProyPerTot", StringUtil.LTrimStr( A484ProyPerTot, 4, 0));
         // The record status starts as "A", not empty.
         A21ProyEstReg = "A";
         n21ProyEstReg = false;
         AssignAttri(sPrefix, false, "A21ProyEstReg", A21ProyEstReg);
         // The old state is set only after the default, so the old and current state match on a
         // freshly blanked form.
         O25ProyEstado = A25ProyEstado;
         n25ProyEstado = false;
         AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
         // The Z originals go to empty, zero or MinValue. Z25ProyEstado and Z21ProyEstReg become
         // "", even though the current defaults are "1" and "A".
         Z477ProyNomUsuSel = "";
         Z490ProyUsuReg = "";
         Z472ProyFchReg = DateTime.MinValue;
         Z489ProyUsuMod = "";
         Z471ProyFchMod = DateTime.MinValue;
         Z488ProyTema = "";
         Z20ProyNom = "";
         Z458ProyDes = "";
         Z476ProySolPor = "";
         Z28ProyFchSol = DateTime.MinValue;
         Z470ProyFchIni = DateTime.MinValue;
         Z22ProyFchFin = DateTime.MinValue;
         Z23ProyFchRep = DateTime.MinValue;
         Z463ProyEdit = "";
         Z455ProyAvance = 0;
         Z453ProyAdj = "";
         Z24ProyPrioridad = 0;
         Z26ProyTipo = "";
         Z474ProyMercado = "";
         Z21ProyEstReg = "";
         Z473ProyHorTot = 0;
         Z484ProyPerTot = 0;
         Z18ProyClieId = 0;
         Z17ProyAreSolId = 0;
         Z27ProyTipoAreaGraf = "";
         Z25ProyEstado = "";
         Z19ProyResponsable = "";
      }

      /// <summary>
      /// Clears the key first and then every non-key attribute, giving a fully blank record in the
      /// client as well as on the server.
      /// </summary>
      protected void InitAll1P33( )
      {
         A16ProyId = "";
         AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
         InitializeNonKey1P33( ) ;
      }

      /// <summary>
      /// Copies the i-prefixed insert values into the registration and modification dates and
      /// users, the state and the record status. Each one is marked non-null and pushed to the
      /// client. When this runs after InitializeNonKey1P33, these values replace the blanks and the
      /// "1"/"A" defaults set there.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A472ProyFchReg = i472ProyFchReg;
         n472ProyFchReg = false;
         AssignAttri(sPrefix, false, "A472ProyFchReg", context.localUtil.TToC( A472ProyFchReg, 10, 8, 0, 3, "/", ":", " "));
         A471ProyFchMod = i471ProyFchMod;
         n471ProyFchMod = false;
         AssignAttri(sPrefix, false, "A471ProyFchMod", context.localUtil.TToC( A471ProyFchMod, 10, 8, 0, 3, "/", ":", " "));
         A490ProyUsuReg = i490ProyUsuReg;
         n490ProyUsuReg = false;
         AssignAttri(sPrefix, false, "A490ProyUsuReg", A490ProyUsuReg);
         A489ProyUsuMod = i489ProyUsuMod;
         n489ProyUsuMod = false;
         AssignAttri(sPrefix, false, "A489ProyUsuMod", A489ProyUsuMod);
         A25ProyEstado = i25ProyEstado;
         n25ProyEstado = false;
         AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
         A21ProyEstReg = i21ProyEstReg;
         n21ProyEstReg = false;
         AssignAttri(sPrefix, false, "A21ProyEstReg", A21ProyEstReg);
      }

      /// <summary>
      /// Once the component's URL exists the call does nothing. Otherwise the first two parameters
      /// are taken as the control names for the id and the mode.
      /// </summary>
      public override void componentbind( Object [] obj )
      {
         if ( IsUrlCreated() )
         {
            return  ;
         }
         sCtrlAV7ProyId = (String)getParm(obj,0);
         sCtrlGx_mode = (String)getParm(obj,1);
      }

      /// <summary>
      /// Rebuilds the prefix from its two parts. Properties are re-initialized only for an embedded
      /// instance, and then the id and mode are read back from the request.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            initialize_properties( ) ;
         }
         WCParametersGet();
      }

      /// <summary>
      /// The parameter array holds the component prefix at 0, the subfile prefix at 1, the id at 2
      /// and the mode at 3. Objects are created only before the first start. A first start of a
      /// non-dynamic component runs the full environment and transaction setup; every other case
      /// only re-initializes properties and controls.
      /// </summary>
      public override void componentprepare( Object [] obj )
      {
         if ( nDoneStart == 0 )
         {
            createObjects();
            initialize();
         }
         sCompPrefix = (String)getParm(obj,0);
         sSFPrefix = (String)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "trnproyectos", GetJustCreated( ));
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITENV();
            INITTRN();
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         // On a postback of an existing instance the id and mode come from the posted fields.
         // Otherwise they come from the parameter array and are pushed to the client.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet();
         }
         else
         {
            AV7ProyId = (String)getParm(obj,2);
            AssignAttri(sPrefix, false, "AV7ProyId", AV7ProyId);
            Gx_mode = (String)getParm(obj,3);
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         wcpOAV7ProyId = cgiGet( sPrefix+"wcpOAV7ProyId");
         wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
         // A change of id or mode on an existing instance makes it count as just created. For
         // example, posted wcpOAV7ProyId "P1" with a current id of "P2" triggers setjustcreated.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV7ProyId, wcpOAV7ProyId) != 0 ) || ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) ) )
         {
            setjustcreated();
         }
         // The current id and mode become the wcpO values that SendCloseFormHiddens writes for the
         // next request.
         wcpOAV7ProyId = AV7ProyId;
         wcpOGx_mode = Gx_mode;
      }

      /// <summary>
      /// Each parameter is looked up in two ways. If a posted "_CTRL" field names a control, the
      /// value is read from that control and pushed to the client. If the "_CTRL" field is empty,
      /// the value is read from the "_PARM" field without AssignAttri. For example, an empty
      /// AV7ProyId_CTRL leads to AV7ProyId being read from AV7ProyId_PARM.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Parameters. */
         sCtrlAV7ProyId = cgiGet( sPrefix+"AV7ProyId_CTRL");
         if ( StringUtil.Len( sCtrlAV7ProyId) > 0 )
         {
            AV7ProyId = cgiGet( sCtrlAV7ProyId);
            AssignAttri(sPrefix, false, "AV7ProyId", AV7ProyId);
         }
         else
         {
            AV7ProyId = cgiGet( sPrefix+"AV7ProyId_PARM");
         }
         sCtrlGx_mode = cgiGet( sPrefix+"Gx_mode_CTRL");
         if ( StringUtil.Len( sCtrlGx_mode) > 0 )
         {
            Gx_mode = cgiGet( sCtrlGx_mode);
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = cgiGet( sPrefix+"Gx_mode_PARM");
         }
      }

      /// <summary>
      /// Handles an event aimed at this component. The page's message list is swapped for the
      /// component's own list around the work, then the component's messages are saved and the page
      /// list is put back. In full ajax mode UserMain runs and the component redraws itself after
      /// Process. Otherwise only the parameters are read before Process.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITENV();
         INITTRN();
         // Drawing is off here. WCStart sets nDraw to 1 instead.
         nDraw = 0 ;
         sEvt = sCompEvt ;
         if ( isFullAjaxMode( ) )
         {
            UserMain();
         }
         else
         {
            WCParametersGet();
         }
         Process();
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component only if it has not been started yet.
      /// </summary>
      public override void componentstart( )
      {
         if ( ( nDoneStart == 0 ) )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Runs UserMain with drawing on. The same message-list swap as in componentprocess keeps
      /// this component's messages apart from the page's.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         UserMain();
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }
   }
}
