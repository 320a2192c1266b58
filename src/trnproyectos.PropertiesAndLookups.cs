/*
 * Renders this web component's parameters, theme and scripts, names its controls, and answers Ajax
 * lookup requests for its combo and suggest controls. The lookups share the gxdynajaxctrlcodr and
 * gxdynajaxctrldescr lists. A _data method clears and refills them from a database cursor. A JSON
 * writer then emits them as an array of {"c","d"} objects, or an _html method loads them into a
 * dynamic combo, so the _data call must come first each time. componentdraw swaps in the
 * component's own message list while drawing and restores the caller's list afterwards. The last
 * two methods compute one HTML value each and write it as a one-element JSON array followed by
 * 101.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Search;
using System;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class trnproyectos : GXWebComponent
   {
      /// <summary>
      /// Writes AV7ProyId and Gx_mode into hidden fields named with sPrefix, so the values are
      /// emitted with the rendered page. The matching _CTRL field is written only when its control
      /// name has text after right-trimming.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV7ProyId_PARM", AV7ProyId);
         // A control name of "   " right-trims to length 0, so no AV7ProyId_CTRL field is written
         // for it.
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV7ProyId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV7ProyId_CTRL", StringUtil.RTrim( sCtrlAV7ProyId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
         }
      }

      public override void componentdraw( )
      {
         // Runs the start phase first when nDoneStart is still 0, so drawing a component that has
         // not yet started still initializes it.
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
         // The context's message list is set aside and replaced by LclMsgLst, so messages raised
         // by WCParametersSet and Draw collect in this component's list. SaveComponentMsgList
         // stores them under sPrefix, and then the caller's list goes back in place.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         Draw();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reads a control's posted value by the key sPrefix + "v" + the upper-cased name, dropping a
      /// leading "&amp;". Substring is 1-based, so for "&amp;ProyNom" (length 8) it takes 7
      /// characters from position 2, giving "ProyNom". With prefix "P1" the key becomes
      /// "P1vPROYNOM".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName ;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&")==0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes()
      {
         define_styles() ;
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache-invalidation token, then registers each form script
      /// source. In an SPA request, output is turned on for the registration and turned off again
      /// only if it was off before, so the caller's output state is kept.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputWasEnabled = isOutputEnabled();
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Form.Jscriptsrc is read 1-based, so the loop runs from 1 through Count inclusive. An
         // empty collection registers nothing.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2020861033298", true, true);
            idxLst = idxLst+1;
         }
         if ( ! outputWasEnabled && context.isSpaRequest())
         {
            disableOutput();
         }
      }

      /// <summary>
      /// Registers the component's own script, with a fixed query string attached to the source.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("trnproyectos.js", "?2020861033299", false, true);
      }

      /// <summary>
      /// Each control's internal name is sPrefix followed by an upper-case suffix, so controls
      /// under different prefixes get distinct names. The property defaults and lookups below refer
      /// to controls through these fields, so this method must run before they are used.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxt_cabecera_Internalname = sPrefix+"TXT_CABECERA";
         divModal_header_Internalname = sPrefix+"MODAL_HEADER";
         edtProyId_Internalname = sPrefix+"PROYID";
         edtProyNom_Internalname = sPrefix+"PROYNOM";
         edtProyDes_Internalname = sPrefix+"PROYDES";
         dynProyAreSolId_Internalname = sPrefix+"PROYARESOLID";
         dynProySolPor_Internalname = sPrefix+"PROYSOLPOR";
         edtProyClieId_Internalname = sPrefix+"PROYCLIEID";
         dynProyResponsable_Internalname = sPrefix+"PROYRESPONSABLE";
         cmbProyEstado_Internalname = sPrefix+"PROYESTADO";
         cmbProyEdit_Internalname = sPrefix+"PROYEDIT";
         edtProyAvance_Internalname = sPrefix+"PROYAVANCE";
         cmbProyTipoAreaGraf_Internalname = sPrefix+"PROYTIPOAREAGRAF";
         divTable3_Internalname = sPrefix+"TABLE3";
         cmbProyTipo_Internalname = sPrefix+"PROYTIPO";
         cmbProyPrioridad_Internalname = sPrefix+"PROYPRIORIDAD";
         edtProyFchSol_Internalname = sPrefix+"PROYFCHSOL";
         edtProyFchIni_Internalname = sPrefix+"PROYFCHINI";
         edtProyFchFin_Internalname = sPrefix+"PROYFCHFIN";
         edtProyFchRep_Internalname = sPrefix+"PROYFCHREP";
         divTable2_Internalname = sPrefix+"TABLE2";
         divTable1_Internalname = sPrefix+"TABLE1";
         divModal_body_Internalname = sPrefix+"MODAL_BODY";
         bttBtn_cancel_Internalname = sPrefix+"BTN_CANCEL";
         bttBtn_enter_Internalname = sPrefix+"BTN_ENTER";
         divModal_footer_Internalname = sPrefix+"MODAL_FOOTER";
         divModal_content_Internalname = sPrefix+"MODAL_CONTENT";
         divModal_dialog_Internalname = sPrefix+"MODAL_DIALOG";
         lblTxt_script_Internalname = sPrefix+"TXT_SCRIPT";
         lblText_html_Internalname = sPrefix+"TEXT_HTML";
         divTablemain_Internalname = sPrefix+"TABLEMAIN";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// The default theme is set only when sPrefix is empty. In an SPA request with an empty
      /// prefix, JavaScript output is disabled while the defaults are assigned and re-enabled at
      /// the end. The defaults make the buttons enabled and visible, make every field enabled, and
      /// give most of them an empty Jsonclick.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("TemaAdminLTE");
         }
         if ( ( StringUtil.Len( sPrefix) == 0 ) && context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         lblText_html_Caption = "[Text_HTML]";
         lblTxt_script_Caption = "[txt_script]";
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_cancel_Visible = 1;
         edtProyFchRep_Jsonclick = "";
         edtProyFchRep_Enabled = 1;
         edtProyFchFin_Jsonclick = "";
         edtProyFchFin_Enabled = 1;
         edtProyFchIni_Jsonclick = "";
         edtProyFchIni_Enabled = 1;
         edtProyFchSol_Jsonclick = "";
         edtProyFchSol_Enabled = 1;
         cmbProyPrioridad_Jsonclick = "";
         cmbProyPrioridad.Enabled = 1;
         cmbProyTipo_Jsonclick = "";
         cmbProyTipo.Enabled = 1;
         cmbProyTipoAreaGraf_Jsonclick = "";
         cmbProyTipoAreaGraf.Enabled = 1;
         edtProyAvance_Jsonclick = "";
         edtProyAvance_Enabled = 1;
         cmbProyEdit_Jsonclick = "";
         cmbProyEdit.Enabled = 1;
         cmbProyEstado_Jsonclick = "";
         cmbProyEstado.Enabled = 1;
         dynProyResponsable_Jsonclick = "";
         dynProyResponsable.Enabled = 1;
         edtProyClieId_Jsonclick = "";
         edtProyClieId_Enabled = 1;
         dynProySolPor_Jsonclick = "";
         dynProySolPor.Enabled = 1;
         dynProyAreSolId_Jsonclick = "";
         dynProyAreSolId.Enabled = 1;
         edtProyDes_Enabled = 1;
         edtProyNom_Jsonclick = "";
         edtProyNom_Enabled = 1;
         edtProyId_Jsonclick = "";
         edtProyId_Enabled = 1;
         lblTxt_cabecera_Caption = "txt_Cabecera";
         if ( ( StringUtil.Len( sPrefix) == 0 ) && context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Rebuilds the dynProySolPor items from the current A17ProyAreSolId, because that list is
      /// filtered by that value.
      /// </summary>
      protected void dynload_actions( )
      {
         GXAPROYSOLPOR_html1P33( A17ProyAreSolId) ;
      }

      /// <summary>
      /// Writes the suggestion list for A457ProyClie as JSON, for example [[{"c":"X","d":"X"}]].
      /// When the cursor returns no rows the output is [[],101]. Each item is prefixed with
      /// gxwrpcisep, which becomes "," after the first item, so later items are comma-separated.
      /// </summary>
      protected void GXSGAPROYCLIEID1P0( string A457ProyClie )
      {
         // The no-store Cache-Control header is added only for requests that are not Ajax.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[");
         GXSGAPROYCLIEID_data1P0( A457ProyClie) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}");
            gxdynajaxindex = gxdynajaxindex+1;
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Builds a prefix pattern by right-trimming the typed text and appending "%". For example,
      /// "ACM  " becomes "ACM%". It passes the pattern to cursor 36. Both the code list and the
      /// description list receive the same column value for each row.
      /// </summary>
      protected void GXSGAPROYCLIEID_data1P0( string A457ProyClie )
      {
         l457ProyClie = StringUtil.Concat( StringUtil.RTrim( A457ProyClie), "%", "");
         // n457ProyClie is cleared before the cursor runs. GXHCAPROYCLIEID1P33 later passes this
         // same field to its own cursor.
         n457ProyClie = false;
         /* Using cursor T001P38 */
         pr_default.execute(36, new Object[] {l457ProyClie});
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         while ( (pr_default.getStatus(36) != 101) )
         {
            gxdynajaxctrlcodr.Add(T001P38_A457ProyClie[0]);
            gxdynajaxctrldescr.Add(T001P38_A457ProyClie[0]);
            pr_default.readNext(36);
         }
         pr_default.close(36);
      }

      /// <summary>
      /// Resolves A457ProyClie to A18ProyClieId and counts the matches, stopping at 2. The output
      /// is [["id"]] for one match, [["id"],"ambiguousck"] for more than one, and [["id"],101] for
      /// none. With two matches, the first row's values are copied, the next read raises gxhchits
      /// to 2, and the loop breaks before copying the second row. So the reported id is the first
      /// row's.
      /// </summary>
      protected void GXHCAPROYCLIEID1P33( string A457ProyClie )
      {
         /* Using cursor T001P39 */
         pr_default.execute(37, new Object[] {n457ProyClie, A457ProyClie});
         gxhchits = 0;
         while ( (pr_default.getStatus(37) != 101) )
         {
            gxhchits = gxhchits+1;
            if ( gxhchits > 1 )
            {
               break;
            }
            // Only on the first hit does the row get copied into the attributes. The new
            // A18ProyClieId is also pushed to the client.
            A457ProyClie = T001P39_A457ProyClie[0];
            n457ProyClie = T001P39_n457ProyClie[0];
            A236CLIEEST_REG = T001P39_A236CLIEEST_REG[0];
            n236CLIEEST_REG = T001P39_n236CLIEEST_REG[0];
            A18ProyClieId = T001P39_A18ProyClieId[0];
            AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
            n18ProyClieId = T001P39_n18ProyClieId[0];
            pr_default.readNext(37);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         // The id is formatted with length 10 and no decimals, then left-trimmed, so 42 is written
         // as "42". With zero hits this is whatever value A18ProyClieId already held.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A18ProyClieId, 10, 0, ".", "")))+"\"");
         AddString( "]");
         if ( gxhchits > 1 )
         {
            AddString( ",");
            AddString( "\"ambiguousck\"");
         }
         if ( gxhchits == 0 )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         // The cursor is closed after the response is written. This happens both after a normal
         // end and after the early break.
         pr_default.close(37);
      }

      /// <summary>
      /// Writes the A17ProyAreSolId options as a JSON array of {"c","d"} objects.
      /// GXDLAPROYARESOLID_data1P33 adds a placeholder item before reading the cursor, so Count is
      /// at least 1 here.
      /// </summary>
      protected void GXDLAPROYARESOLID1P33( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[");
         GXDLAPROYARESOLID_data1P33( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}");
            gxdynajaxindex = gxdynajaxindex+1;
            gxwrpcisep = ",";
         }
         AddString( "]");
         // The list here always holds the placeholder item, so this branch is not reached through
         // this method.
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Loads the shared lists into dynProyAreSolId. The existing items are removed first, except
      /// during an Ajax refresh of dynamic controls, when the new items are added to the current
      /// ones.
      /// </summary>
      protected void GXAPROYARESOLID_html1P33( )
      {
         GXDLAPROYARESOLID_data1P33( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynProyAreSolId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each code goes through Val and Str with 10 digits and no decimals, then is trimmed.
            // The placeholder "0" stays "0", and a code "15" stays "15", so item values are
            // whole-number text.
            dynProyAreSolId.addItem(StringUtil.Trim( StringUtil.Str( (long)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), ".")), 10, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = gxdynajaxindex+1;
         }
      }

      /// <summary>
      /// Fills the shared lists with the placeholder "[--SELECCIONAR--]" under code "0" (Str of 0
      /// with length 1). It then adds one item per row of cursor 38. Each row's code is its numeric
      /// id, formatted with no decimals and left-trimmed.
      /// </summary>
      protected void GXDLAPROYARESOLID_data1P33( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( 0, 1, 0));
         gxdynajaxctrldescr.Add("[--SELECCIONAR--]");
         /* Using cursor T001P40 */
         pr_default.execute(38);
         while ( (pr_default.getStatus(38) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( T001P40_A17ProyAreSolId[0], 10, 0, ".", "")));
            gxdynajaxctrldescr.Add(T001P40_A454ProyAreSol[0]);
            pr_default.readNext(38);
         }
         pr_default.close(38);
      }

      /// <summary>
      /// Writes the dynProySolPor options for the given A17ProyAreSolId as JSON, in the same layout
      /// as the other lookups. Because the data method always adds a placeholder first, the ",101"
      /// branch is not reached through this method.
      /// </summary>
      protected void GXDLAPROYSOLPOR1P33( long A17ProyAreSolId )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[");
         GXDLAPROYSOLPOR_data1P33( A17ProyAreSolId) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}");
            gxdynajaxindex = gxdynajaxindex+1;
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Loads the options filtered by A17ProyAreSolId into dynProySolPor. The codes are text, so
      /// they are added without the numeric reformatting used for dynProyAreSolId.
      /// </summary>
      protected void GXAPROYSOLPOR_html1P33( long A17ProyAreSolId )
      {
         GXDLAPROYSOLPOR_data1P33( A17ProyAreSolId) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynProySolPor.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynProySolPor.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = gxdynajaxindex+1;
         }
      }

      /// <summary>
      /// The placeholder here has an empty code. Cursor 39 receives n17ProyAreSolId from the field
      /// and A17ProyAreSolId from the parameter. Each returned A383OrgCNomC is used as both the
      /// code and the description.
      /// </summary>
      protected void GXDLAPROYSOLPOR_data1P33( long A17ProyAreSolId )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("[--SELECCIONAR--]");
         /* Using cursor T001P41 */
         pr_default.execute(39, new Object[] {n17ProyAreSolId, A17ProyAreSolId});
         while ( (pr_default.getStatus(39) != 101) )
         {
            gxdynajaxctrlcodr.Add(T001P41_A383OrgCNomC[0]);
            gxdynajaxctrldescr.Add(T001P41_A383OrgCNomC[0]);
            pr_default.readNext(39);
         }
         pr_default.close(39);
      }

      /// <summary>
      /// Writes the dynProyResponsable options as JSON, in the same layout as the other lookups.
      /// The placeholder added by the data method keeps Count at 1 or more.
      /// </summary>
      protected void GXDLAPROYRESPONSABLE1P33( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[");
         GXDLAPROYRESPONSABLE_data1P33( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}");
            gxdynajaxindex = gxdynajaxindex+1;
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Loads the responsible options into dynProyResponsable. Existing items are kept only during
      /// an Ajax refresh of dynamic controls.
      /// </summary>
      protected void GXAPROYRESPONSABLE_html1P33( )
      {
         GXDLAPROYRESPONSABLE_data1P33( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynProyResponsable.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynProyResponsable.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = gxdynajaxindex+1;
         }
      }

      /// <summary>
      /// Uses an empty code with "[--Seleccionar--]" as the placeholder. For each row of cursor 40,
      /// A19ProyResponsable is the code and A483ProyOrgCUsuNomC is the displayed text.
      /// </summary>
      protected void GXDLAPROYRESPONSABLE_data1P33( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("[--Seleccionar--]");
         /* Using cursor T001P42 */
         pr_default.execute(40);
         while ( (pr_default.getStatus(40) != 101) )
         {
            gxdynajaxctrlcodr.Add(T001P42_A19ProyResponsable[0]);
            gxdynajaxctrldescr.Add(T001P42_A483ProyOrgCUsuNomC[0]);
            pr_default.readNext(40);
         }
         pr_default.close(40);
      }

      /// <summary>
      /// Computes A485ProyRespHTML from A16ProyId through prc_act_get_responsables_proy, pushes
      /// A16ProyId and the result to the client, and writes [["html"],101]. GXt_char1 is passed as
      /// an out argument, so the value copied into it beforehand is replaced by the procedure's
      /// result.
      /// </summary>
      protected void GX11ASAPROYRESPHTML1P33( string A16ProyId )
      {
         GXt_char1 = A485ProyRespHTML;
         new prc_act_get_responsables_proy(context ).execute(  A16ProyId, out  GXt_char1) ;
         AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
         A485ProyRespHTML = GXt_char1;
         AssignAttri(sPrefix, false, "A485ProyRespHTML", A485ProyRespHTML);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( A485ProyRespHTML)+"\"");
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      /// <summary>
      /// Builds A464ProyEstadoHTML for the status code A25ProyEstado. The recognized codes are "1",
      /// "2", "3", "A", "B", "4" through "9", and a blank value. For each of these, the color comes
      /// from prc_get_color_estado and the label from gxdomainestadoproyecto. For example, code "A"
      /// with color c gives &lt;div Class="css_act_est_proy" style="color:
      /// #c;"&gt;label&lt;/div&gt;.
      /// </summary>
      protected void GX15ASAPROYESTADOHTML1P33( string A25ProyEstado )
      {
         if ( StringUtil.StrCmp(A25ProyEstado, "1") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #"+GXt_char1+";\">"+gxdomainestadoproyecto.getDescription(context,"1")+"</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "2") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #"+GXt_char1+";\">"+gxdomainestadoproyecto.getDescription(context,"2")+"</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "3") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #"+GXt_char1+";\">"+gxdomainestadoproyecto.getDescription(context,"3")+"</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "A") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #"+GXt_char1+";\">"+gxdomainestadoproyecto.getDescription(context,"A")+"</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "B") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #"+GXt_char1+";\">"+gxdomainestadoproyecto.getDescription(context,"B")+"</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "4") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #"+GXt_char1+";\">"+gxdomainestadoproyecto.getDescription(context,"4")+"</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "5") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #"+GXt_char1+";\">"+gxdomainestadoproyecto.getDescription(context,"5")+"</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "6") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #"+GXt_char1+" ;\">"+gxdomainestadoproyecto.getDescription(context,"6")+"</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "7") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #"+GXt_char1+" ;\">"+gxdomainestadoproyecto.getDescription(context,"7")+"</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "8") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #"+GXt_char1+";\">"+gxdomainestadoproyecto.getDescription(context,"8")+"</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "9") == 0 )
         {
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #"+GXt_char1+";\">"+gxdomainestadoproyecto.getDescription(context,"9")+"</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) )
         {
            // A null, empty or all-space code takes this branch. It passes the untrimmed
            // A25ProyEstado to both the color lookup and getDescription.
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #"+GXt_char1+";\">"+gxdomainestadoproyecto.getDescription(context,A25ProyEstado)+"</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else
         {
            // Any other code, such as "C", produces an empty string without a color lookup.
            // A25ProyEstado is not pushed to the client in this branch.
            A464ProyEstadoHTML = "";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         // Both paths reach this point, so the response is [["html"],101] even when the HTML is
         // empty.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( A464ProyEstadoHTML)+"\"");
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

   }

}
