/*
 * Validates the project held in the component's A…/n… fields and recomputes the HTML and text
 * fields derived from it. CheckExtendedTable1P33 works in a fixed sequence. It resolves the client
 * text in h18ProyClieId into a client id, then runs pr_default cursors to confirm that the client,
 * area, division, state and responsible rows exist. It also tests required fields, date bounds and
 * allowed code values. Each failure adds a field-tagged message to GX_msglist, sets AnyError to 1
 * and moves GX_FocusControl, so the last failing check decides the focus. Every recomputed value
 * is published through AssignAttri, and nIsDirty_33 is set to 1 before each recomputation.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Reorg;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Net;
using System.Xml.Serialization;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Records;
using GeneXus.Attributes;
namespace GeneXus.Programs {
   public partial class trnproyectos : GeneXus.Http.GXWebComponent
   {
      /// <summary>
      /// Runs all checks in one pass without stopping at the first failure, so several messages can
      /// be collected. AnyError is only ever set to 1 here, never cleared. nIsDirty_33 starts at 0,
      /// so only the derivations below can mark the record as changed.
      /// </summary>
      protected void CheckExtendedTable1P33( )
      {
         nIsDirty_33 = 0;
         // Gx_BScreen is set to 1 and published before standaloneModal is called, so that call
         // already sees the flag.
         Gx_BScreen = 1;
         AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( Gx_BScreen, 1, 0));
         standaloneModal( ) ;
         // Blank client text, where trailing spaces alone count as blank, means no client is
         // given.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( h18ProyClieId)) )
         {
            nIsDirty_33 = 1;
            A18ProyClieId = 0;
            n18ProyClieId = false;
            AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
            // The null flag was just cleared and is now recomputed from the id. Because the id is
            // 0, the flag ends true, which lets the client existence check below skip its error.
            n18ProyClieId = (0==A18ProyClieId);
         }
         else
         {
            nIsDirty_33 = 1;
            // Non-blank text is treated as a client name. It is copied to A457ProyClie, cursor 9
            // searches clients by that name, and the first row's id becomes A18ProyClieId.
            A457ProyClie = h18ProyClieId;
            n457ProyClie = false;
            AssignAttri(sPrefix, false, "A457ProyClie", A457ProyClie);
            /* Using cursor T001P11 */
            pr_default.execute(9, new Object[] {n457ProyClie, A457ProyClie});
            A18ProyClieId = T001P11_A18ProyClieId[0];
            AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
            n18ProyClieId = T001P11_n18ProyClieId[0];
            A18ProyClieId = T001P11_A18ProyClieId[0];
            AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
            n18ProyClieId = T001P11_n18ProyClieId[0];
            // Status 101 is the code's not-found result. When a first row exists, one more row is
            // read, and a second match means the name does not identify a single client.
            if ( (pr_default.getStatus(9) != 101) )
            {
               pr_default.readNext(9);
               if ( (pr_default.getStatus(9) != 101) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Cliente"}), 1, "PROYCLIEID");
                  AnyError = 1;
                  GX_FocusControl = edtProyClieId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // With no match, the id keeps the value taken from the cursor buffer, and the null
               // flag is true exactly when that id is 0.
               n18ProyClieId = (0==A18ProyClieId);
            }
            pr_default.close(9);
         }
         // The raw client text is published unchanged after the lookup.
         AssignAttri(sPrefix, false, "h18ProyClieId", h18ProyClieId);
         // Cursor 10 is run with the project name and id. Any row it returns is treated as a
         // conflict and reported with the GXM_1004 message on the name field.
         pr_default.execute(10, new Object[] {n20ProyNom, A20ProyNom, A16ProyId});
         if ( (pr_default.getStatus(10) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {"Proyecto"}), 1, "PROYNOM");
            AnyError = 1;
            GX_FocusControl = edtProyNom_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(10);
         nIsDirty_33 = 1;
         // GXt_char1 is seeded with the current responsables HTML and passed as the out argument
         // of prc_act_get_responsables_proy. The value returned for A16ProyId replaces
         // A485ProyRespHTML.
         GXt_char1 = A485ProyRespHTML;
         new prc_act_get_responsables_proy(context ).execute(  A16ProyId, out  GXt_char1) ;
         AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
         A485ProyRespHTML = GXt_char1;
         AssignAttri(sPrefix, false, "A485ProyRespHTML", A485ProyRespHTML);
         // Id and name are required whatever ProyEdit holds.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A16ProyId)) )
         {
            GX_msglist.addItem("Ingrese el Id del Proyecto", 1, "PROYID");
            AnyError = 1;
            GX_FocusControl = edtProyId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A20ProyNom)) )
         {
            GX_msglist.addItem("Ingrese el Proyecto", 1, "PROYNOM");
            AnyError = 1;
            GX_FocusControl = edtProyNom_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // The client text is resolved again, now with cursor 11, under the same rules. Blank text
         // gives id 0 with the null flag true, one match gives its id, and two or more matches
         // raise the ambiguity error.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( h18ProyClieId)) )
         {
            nIsDirty_33 = 1;
            A18ProyClieId = 0;
            n18ProyClieId = false;
            AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
            n18ProyClieId = (0==A18ProyClieId);
         }
         else
         {
            nIsDirty_33 = 1;
            A457ProyClie = h18ProyClieId;
            n457ProyClie = false;
            AssignAttri(sPrefix, false, "A457ProyClie", A457ProyClie);
            /* Using cursor T001P13 */
            pr_default.execute(11, new Object[] {n457ProyClie, A457ProyClie});
            A18ProyClieId = T001P13_A18ProyClieId[0];
            AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
            n18ProyClieId = T001P13_n18ProyClieId[0];
            A18ProyClieId = T001P13_A18ProyClieId[0];
            AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
            n18ProyClieId = T001P13_n18ProyClieId[0];
            if ( (pr_default.getStatus(11) != 101) )
            {
               pr_default.readNext(11);
               if ( (pr_default.getStatus(11) != 101) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Cliente"}), 1, "PROYCLIEID");
                  AnyError = 1;
                  GX_FocusControl = edtProyClieId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               n18ProyClieId = (0==A18ProyClieId);
            }
            pr_default.close(11);
         }
         AssignAttri(sPrefix, false, "h18ProyClieId", h18ProyClieId);
         /* Using cursor T001P4 */
         pr_default.execute(2, new Object[] {n18ProyClieId, A18ProyClieId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // A missing client is an error only when a client was actually given. For example,
            // blank text leaves id 0 with the null flag true, so the inner test fails and nothing
            // is reported whatever A457ProyClie holds. An id of 5 with no row passes both tests
            // and is reported.
            if ( ! ( (0==A18ProyClieId) && String.IsNullOrEmpty(StringUtil.RTrim( A457ProyClie)) ) )
            {
               if ( ! ( (0==A18ProyClieId) && (true==n18ProyClieId) ) )
               {
                  GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "PROYCLIEID");
                  AnyError = 1;
                  GX_FocusControl = edtProyClieId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
         }
         // The client name is read from the cursor's first-row buffer after the existence test,
         // replacing the name copied from the client text.
         A457ProyClie = T001P4_A457ProyClie[0];
         n457ProyClie = T001P4_n457ProyClie[0];
         pr_default.close(2);
         // When ProyEdit is "N", a client name is required. The later "N" checks do the same for
         // the requesting area, the requester and the request date.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A457ProyClie)) && ( StringUtil.StrCmp(A463ProyEdit, "N") == 0 ) )
         {
            GX_msglist.addItem("Ingrese el nombre de un cliente válido", 1, "PROYEDIT");
            AnyError = 1;
            GX_FocusControl = cmbProyEdit_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T001P5 */
         pr_default.execute(3, new Object[] {n17ProyAreSolId, A17ProyAreSolId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            if ( ! ( (0==A17ProyAreSolId) ) )
            {
               GX_msglist.addItem("No existe 'Area'.", "ForeignKeyNotFound", 1, "PROYARESOLID");
               AnyError = 1;
               GX_FocusControl = dynProyAreSolId_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // The area name comes from the cursor buffer and feeds the summary HTML built next.
         A454ProyAreSol = T001P5_A454ProyAreSol[0];
         n454ProyAreSol = T001P5_n454ProyAreSol[0];
         pr_default.close(3);
         nIsDirty_33 = 1;
         // The summary HTML holds the project name and the domain description of the division
         // code, then the id, plus the requester, area and client in upper case. The request date
         // is added as text from DToC with format 2 and "/" separators. Every text part except the
         // date passes through HtmlEncode, so markup in the data is shown as plain text.
         A475ProyNomHTML = "<div class=\"Css_act_Descr_Grid\"><div class=\"Css_act_Descr_Grid_Nom\">" + WebUtility.HtmlEncode( A20ProyNom) + " " + WebUtility.HtmlEncode( gxdomaintipoareagraf.getDescription(context,A27ProyTipoAreaGraf)) + "</div><div class=\"Css_act_Descr_Grid_Det\">ID:<b>" + WebUtility.HtmlEncode( A16ProyId) + "</b>, Solicitado por <b>" + WebUtility.HtmlEncode( StringUtil.Upper( A476ProySolPor)) + "</b> del área <b>" + WebUtility.HtmlEncode( StringUtil.Upper( A454ProyAreSol)) + "</b> para el cliente <b>" + WebUtility.HtmlEncode( StringUtil.Upper( A457ProyClie)) + "</b> solicitado el <b>" + StringUtil.Trim( context.localUtil.DToC( A28ProyFchSol, 2, "/")) + "</b></div></div>";
         AssignAttri(sPrefix, false, "A475ProyNomHTML", A475ProyNomHTML);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A454ProyAreSol)) && ( StringUtil.StrCmp(A463ProyEdit, "N") == 0 ) )
         {
            GX_msglist.addItem("Ingrese el área solicitante", 1, "PROYEDIT");
            AnyError = 1;
            GX_FocusControl = cmbProyEdit_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // GXAPROYSOLPOR_html1P33 gets the area id. Because it runs after the summary is built,
         // the summary uses the requester value as it stood before this call.
         GXAPROYSOLPOR_html1P33( A17ProyAreSolId) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A476ProySolPor)) && ( StringUtil.StrCmp(A463ProyEdit, "N") == 0 ) )
         {
            GX_msglist.addItem("Ingrese el nombre de solicitante", 1, "PROYSOLPOR");
            AnyError = 1;
            GX_FocusControl = dynProySolPor_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // Dates use DateTime.MinValue as empty. A non-empty date below the YMDToD lower bound is
         // out of range, while an empty one passes this test and is caught only by a required
         // check where one exists.
         if ( ! ((DateTime.MinValue==A28ProyFchSol)) && ( A28ProyFchSol < context.localUtil.YMDToD( 1753, 1, 1)) )
         {
            GX_msglist.addItem("Campo Fecha de Solicitud fuera de rango", "OutOfRange", 1, "PROYFCHSOL");
            AnyError = 1;
            GX_FocusControl = edtProyFchSol_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // The request date is required only when ProyEdit is "N".
         if ( (DateTime.MinValue==A28ProyFchSol) && ( StringUtil.StrCmp(A463ProyEdit, "N") == 0 ) )
         {
            GX_msglist.addItem("Ingrese la fecha de solicitud", 1, "PROYEDIT");
            AnyError = 1;
            GX_FocusControl = cmbProyEdit_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ((DateTime.MinValue==A470ProyFchIni)) && ( A470ProyFchIni < context.localUtil.YMDToD( 1753, 1, 1)) )
         {
            GX_msglist.addItem("Campo Fecha de Inicio fuera de rango", "OutOfRange", 1, "PROYFCHINI");
            AnyError = 1;
            GX_FocusControl = edtProyFchIni_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // Start must not be after end. An empty end date (DateTime.MinValue) sets no limit.
         if ( ( A470ProyFchIni > A22ProyFchFin ) && ! (DateTime.MinValue==A22ProyFchFin) )
         {
            GX_msglist.addItem("La fecha de inicio debe ser menor a la fecha fin del proyecto", 1, "PROYFCHINI");
            AnyError = 1;
            GX_FocusControl = edtProyFchIni_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // This range test runs after the start-versus-end comparison, so a non-empty end date
         // below the bound can raise both messages.
         if ( ! ((DateTime.MinValue==A22ProyFchFin)) && ( A22ProyFchFin < context.localUtil.YMDToD( 1753, 1, 1)) )
         {
            GX_msglist.addItem("Campo Fecha Fin fuera de rango", "OutOfRange", 1, "PROYFCHFIN");
            AnyError = 1;
            GX_FocusControl = edtProyFchFin_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // A469ProyFchFinRep is the effective end date. With no rescheduled date it copies the
         // planned end date; with one set it copies the rescheduled date.
         if ( (DateTime.MinValue==A23ProyFchRep) )
         {
            nIsDirty_33 = 1;
            A469ProyFchFinRep = A22ProyFchFin;
            AssignAttri(sPrefix, false, "A469ProyFchFinRep", context.localUtil.Format(A469ProyFchFinRep, "99/99/9999"));
         }
         else if ( ! ((DateTime.MinValue==A23ProyFchRep)) )
         {
            nIsDirty_33 = 1;
            A469ProyFchFinRep = A23ProyFchRep;
            AssignAttri(sPrefix, false, "A469ProyFchFinRep", context.localUtil.Format(A469ProyFchFinRep, "99/99/9999"));
         }
         else
         {
            nIsDirty_33 = 1;
            A469ProyFchFinRep = DateTime.MinValue;
            AssignAttri(sPrefix, false, "A469ProyFchFinRep", context.localUtil.Format(A469ProyFchFinRep, "99/99/9999"));
         }
         // A rescheduled date, when set, must not be earlier than the end date. Equal dates pass,
         // because only end > rescheduled fails, and an empty end date never fails here.
         if ( ( A22ProyFchFin > A23ProyFchRep ) && ! (DateTime.MinValue==A23ProyFchRep) )
         {
            GX_msglist.addItem("La fecha reprogramada debe ser mayor a la fecha fin del proyecto", 1, "PROYFCHFIN");
            AnyError = 1;
            GX_FocusControl = edtProyFchFin_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ((DateTime.MinValue==A23ProyFchRep)) && ( A23ProyFchRep < context.localUtil.YMDToD( 1753, 1, 1)) )
         {
            GX_msglist.addItem("Campo Fecha Reprogramada fuera de rango", "OutOfRange", 1, "PROYFCHREP");
            AnyError = 1;
            GX_FocusControl = edtProyFchRep_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // ProyEdit accepts only "S", "N" or blank.
         if ( ( StringUtil.StrCmp(A463ProyEdit, "S") != 0 ) && ( StringUtil.StrCmp(A463ProyEdit, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A463ProyEdit)) )
         {
            GX_msglist.addItem("Campo Campos Editables fuera de rango", "OutOfRange", 1, "PROYEDIT");
            AnyError = 1;
            GX_FocusControl = cmbProyEdit_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         nIsDirty_33 = 1;
         // The progress bar uses A455ProyAvance, formatted by Str with length 3 and 0 decimals and
         // then trimmed. That text fills aria-valuenow, the CSS width percentage and the
         // screen-reader text. For example, 45 gives aria-valuenow="45", width:45% and "45%".
         A456ProyAvancHTML = "<div class=\"progress\"><div class=\"progress-bar progress-bar-green\" role=\"progressbar\" aria-valuenow=\"" + StringUtil.Trim( StringUtil.Str( A455ProyAvance, 3, 0)) + "\" aria-valuemin=\"0\" aria-valuemax=\"100\" style=\"width:" + StringUtil.Trim( StringUtil.Str( A455ProyAvance, 3, 0)) + "%\"><span class=\"sr-only\">" + StringUtil.Trim( StringUtil.Str( A455ProyAvance, 3, 0)) + "%" + "</span></div></div>";
         AssignAttri(sPrefix, false, "A456ProyAvancHTML", A456ProyAvancHTML);
         // The bar is built before this limit is tested, so a value above 100 still produces HTML
         // alongside the error.
         if ( A455ProyAvance > 100 )
         {
            GX_msglist.addItem("El porcentaje de avance no debe ser mayor a 100%", 1, "PROYAVANCE");
            AnyError = 1;
            GX_FocusControl = edtProyAvance_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T001P6 */
         pr_default.execute(4, new Object[] {n27ProyTipoAreaGraf, A27ProyTipoAreaGraf});
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A27ProyTipoAreaGraf)) ) )
            {
               GX_msglist.addItem("No existe 'subgrupo_division'.", "ForeignKeyNotFound", 1, "PROYTIPOAREAGRAF");
               AnyError = 1;
               GX_FocusControl = cmbProyTipoAreaGraf_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // Division name and description are read from the first-row buffer whether or not the
         // lookup found a row.
         A462ProyDivNom = T001P6_A462ProyDivNom[0];
         n462ProyDivNom = T001P6_n462ProyDivNom[0];
         A461ProyDivDes = T001P6_A461ProyDivDes[0];
         n461ProyDivDes = T001P6_n461ProyDivDes[0];
         pr_default.close(4);
         // Allowed division codes are FIN, BAN, COM, COR, B2C, TI and OTR. Blank passes this range
         // test and is reported only by the next check, so a blank code yields one message, not
         // two.
         if ( ( StringUtil.StrCmp(A27ProyTipoAreaGraf, "FIN") != 0 ) && ( StringUtil.StrCmp(A27ProyTipoAreaGraf, "BAN") != 0 ) && ( StringUtil.StrCmp(A27ProyTipoAreaGraf, "COM") != 0 ) && ( StringUtil.StrCmp(A27ProyTipoAreaGraf, "COR") != 0 ) && ( StringUtil.StrCmp(A27ProyTipoAreaGraf, "B2C") != 0 ) && ( StringUtil.StrCmp(A27ProyTipoAreaGraf, "TI") != 0 ) && ( StringUtil.StrCmp(A27ProyTipoAreaGraf, "OTR") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A27ProyTipoAreaGraf)) )
         {
            GX_msglist.addItem("Campo División Solicitante fuera de rango", "OutOfRange", 1, "PROYTIPOAREAGRAF");
            AnyError = 1;
            GX_FocusControl = cmbProyTipoAreaGraf_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A27ProyTipoAreaGraf)) )
         {
            GX_msglist.addItem("Seleccione un tipo de Area gráfico", 1, "PROYTIPOAREAGRAF");
            AnyError = 1;
            GX_FocusControl = cmbProyTipoAreaGraf_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T001P7 */
         pr_default.execute(5, new Object[] {n25ProyEstado, A25ProyEstado});
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) ) )
            {
               GX_msglist.addItem("No existe 'subtipo_estados'.", "ForeignKeyNotFound", 1, "PROYESTADO");
               AnyError = 1;
               GX_FocusControl = cmbProyEstado_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A468ProyEstNom = T001P7_A468ProyEstNom[0];
         n468ProyEstNom = T001P7_n468ProyEstNom[0];
         A467ProyEstDesc = T001P7_A467ProyEstDesc[0];
         n467ProyEstDesc = T001P7_n467ProyEstDesc[0];
         A465ProyEstCol = T001P7_A465ProyEstCol[0];
         n465ProyEstCol = T001P7_n465ProyEstCol[0];
         A466ProyEstCon = T001P7_A466ProyEstCon[0];
         n466ProyEstCon = T001P7_n466ProyEstCon[0];
         pr_default.close(5);
         // Allowed states are "1" through "9", "A", "B" or blank.
         if ( ( StringUtil.StrCmp(A25ProyEstado, "1") != 0 ) && ( StringUtil.StrCmp(A25ProyEstado, "2") != 0 ) && ( StringUtil.StrCmp(A25ProyEstado, "3") != 0 ) && ( StringUtil.StrCmp(A25ProyEstado, "4") != 0 ) && ( StringUtil.StrCmp(A25ProyEstado, "5") != 0 ) && ( StringUtil.StrCmp(A25ProyEstado, "6") != 0 ) && ( StringUtil.StrCmp(A25ProyEstado, "7") != 0 ) && ( StringUtil.StrCmp(A25ProyEstado, "8") != 0 ) && ( StringUtil.StrCmp(A25ProyEstado, "9") != 0 ) && ( StringUtil.StrCmp(A25ProyEstado, "A") != 0 ) && ( StringUtil.StrCmp(A25ProyEstado, "B") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) )
         {
            GX_msglist.addItem("Campo Estado fuera de rango", "OutOfRange", 1, "PROYESTADO");
            AnyError = 1;
            GX_FocusControl = cmbProyEstado_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // Each allowed state and the blank state build the same kind of HTML: the colour returned
         // by prc_get_color_estado, placed after "#" in an inline style, plus the state's domain
         // description. Any other code falls to the final branch, which empties the HTML; that
         // code was already reported as out of range above.
         if ( StringUtil.StrCmp(A25ProyEstado, "1") == 0 )
         {
            nIsDirty_33 = 1;
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "2") == 0 )
         {
            nIsDirty_33 = 1;
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "3") == 0 )
         {
            nIsDirty_33 = 1;
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "A") == 0 )
         {
            nIsDirty_33 = 1;
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "B") == 0 )
         {
            nIsDirty_33 = 1;
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "4") == 0 )
         {
            nIsDirty_33 = 1;
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "5") == 0 )
         {
            nIsDirty_33 = 1;
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "6") == 0 )
         {
            nIsDirty_33 = 1;
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + " ;\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "7") == 0 )
         {
            nIsDirty_33 = 1;
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + " ;\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "8") == 0 )
         {
            nIsDirty_33 = 1;
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( StringUtil.StrCmp(A25ProyEstado, "9") == 0 )
         {
            nIsDirty_33 = 1;
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) )
         {
            nIsDirty_33 = 1;
            GXt_char1 = A464ProyEstadoHTML;
            new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         else
         {
            nIsDirty_33 = 1;
            A464ProyEstadoHTML = "";
            AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
         }
         // Priority must be 0, 1, 2 or 3. Being numeric, it has no blank exception like the string
         // codes do.
         if ( ( A24ProyPrioridad != 3 ) && ( A24ProyPrioridad != 2 ) && ( A24ProyPrioridad != 1 ) && ( A24ProyPrioridad != 0 ) )
         {
            GX_msglist.addItem("Campo Prioridad fuera de rango", "OutOfRange", 1, "PROYPRIORIDAD");
            AnyError = 1;
            GX_FocusControl = cmbProyPrioridad_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T001P8 */
         pr_default.execute(6, new Object[] {n19ProyResponsable, A19ProyResponsable});
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A19ProyResponsable)) ) )
            {
               GX_msglist.addItem("No existe 'Responsable del Proyecto'.", "ForeignKeyNotFound", 1, "PROYRESPONSABLE");
               AnyError = 1;
               GX_FocusControl = dynProyResponsable_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A483ProyOrgCUsuNomC = T001P8_A483ProyOrgCUsuNomC[0];
         n483ProyOrgCUsuNomC = T001P8_n483ProyOrgCUsuNomC[0];
         pr_default.close(6);
         /* Using cursor T001P9 */
         pr_default.execute(7, new Object[] {n19ProyResponsable, A19ProyResponsable});
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A19ProyResponsable)) ) )
            {
               GX_msglist.addItem("No existe 'Responsable del Proyecto'.", "ForeignKeyNotFound", 1, "PROYRESPONSABLE");
               AnyError = 1;
               GX_FocusControl = dynProyResponsable_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A478ProyOrgCUseNom = T001P9_A478ProyOrgCUseNom[0];
         n478ProyOrgCUseNom = T001P9_n478ProyOrgCUseNom[0];
         A479ProyOrgCUseApePat = T001P9_A479ProyOrgCUseApePat[0];
         n479ProyOrgCUseApePat = T001P9_n479ProyOrgCUseApePat[0];
         A480ProyOrgCUseApeMat = T001P9_A480ProyOrgCUseApeMat[0];
         n480ProyOrgCUseApeMat = T001P9_n480ProyOrgCUseApeMat[0];
         pr_default.close(7);
         nIsDirty_33 = 1;
         // The initials are the first character of A478ProyOrgCUseNom followed by the first
         // character of A479ProyOrgCUseApePat. For example, "Abc" and "Def" give "AD".
         A482ProyOrgCUsuIniciales = StringUtil.Substring( A478ProyOrgCUseNom, 1, 1) + StringUtil.Substring( A479ProyOrgCUseApePat, 1, 1);
         AssignAttri(sPrefix, false, "A482ProyOrgCUsuIniciales", A482ProyOrgCUsuIniciales);
         nIsDirty_33 = 1;
         // The responsible badge shows the encoded initials as visible text and carries the
         // encoded full name from cursor 6 as its title.
         A487ProyResponsableHTML = "<div class=\"css_act_miembro\" title=\"" + WebUtility.HtmlEncode( A483ProyOrgCUsuNomC) + "\">" + WebUtility.HtmlEncode( A482ProyOrgCUsuIniciales) + "</div>";
         AssignAttri(sPrefix, false, "A487ProyResponsableHTML", A487ProyResponsableHTML);
         nIsDirty_33 = 1;
         // The short display name is the first 10 characters of A478ProyOrgCUseNom, trimmed, then
         // a space, the first character of A479ProyOrgCUseApePat and a dot. For example,
         // "Abcdefghijkl" with "Def" gives "Abcdefghij D.".
         A477ProyNomUsuSel = StringUtil.Trim( StringUtil.Substring( A478ProyOrgCUseNom, 1, 10)) + " " + StringUtil.Trim( StringUtil.Substring( A479ProyOrgCUseApePat, 1, 1)) + ".";
         AssignAttri(sPrefix, false, "A477ProyNomUsuSel", A477ProyNomUsuSel);
         // Project type accepts "P", "R", "T" or blank.
         if ( ( StringUtil.StrCmp(A26ProyTipo, "P") != 0 ) && ( StringUtil.StrCmp(A26ProyTipo, "R") != 0 ) && ( StringUtil.StrCmp(A26ProyTipo, "T") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A26ProyTipo)) )
         {
            GX_msglist.addItem("Campo Tipo de Proyecto fuera de rango", "OutOfRange", 1, "PROYTIPO");
            AnyError = 1;
            GX_FocusControl = cmbProyTipo_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }
   }
}
