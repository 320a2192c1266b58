/*
 * Handles AJAX field validation for a project record, registers the client event wiring, and
 * releases database resources when the component ends. The two Valid_ handlers read the current
 * control values into the A-prefixed attributes. Each one checks its field and reports failures
 * through GX_msglist, AnyError and GX_FocusControl. Each then calls dynload_actions and sends
 * derived values back with AssignAttri. InitializeDynEvents declares, for each event name, which
 * handler runs and which attributes go in and come back, and those lists match what the handlers
 * read and assign. cleanup flushes output, closes the cursors listed in CloseOpenCursors, and
 * closes connections only when IsMain holds.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs {
   public partial class trnproyectos : GXWebComponent
   {
      /// <summary>
      /// Validates the graphic-area combo. The method loads the selected code and looks it up
      /// through cursor 48 to fetch the division name and description. It then checks the code
      /// against a fixed list of codes and requires a non-blank value. The three dynamic combos
      /// (area, requested-by, responsible) are also reloaded from their controls, so the values the
      /// client declared as iparms are current. Errors do not return early, so one bad value can
      /// raise several messages in a single call.
      /// </summary>
      public void Valid_Proytipoareagraf( )
      {
         // Each nN flag is cleared before and after its attribute is loaded, so the value taken
         // from the control counts as non-null.
         n27ProyTipoAreaGraf = false;
         A27ProyTipoAreaGraf = cmbProyTipoAreaGraf.CurrentValue;
         n27ProyTipoAreaGraf = false;
         n17ProyAreSolId = false;
         // NumberUtil.Val parses the control text with "." as the decimal separator, and the cast
         // to long drops any fraction; for example, "15" becomes 15.
         A17ProyAreSolId = (long)(NumberUtil.Val( dynProyAreSolId.CurrentValue, "."));
         n17ProyAreSolId = false;
         n476ProySolPor = false;
         A476ProySolPor = dynProySolPor.CurrentValue;
         n476ProySolPor = false;
         n19ProyResponsable = false;
         A19ProyResponsable = dynProyResponsable.CurrentValue;
         n19ProyResponsable = false;
         n462ProyDivNom = false;
         n461ProyDivDes = false;
         /* Using cursor T001P50 */
         pr_default.execute(48, new Object[] {n27ProyTipoAreaGraf, A27ProyTipoAreaGraf});
         // A status of 101 after execute means the lookup found no row. A blank code is excluded
         // here, so an empty selection is reported only by the required-field check further down,
         // not as a missing foreign key.
         if ( (pr_default.getStatus(48) == 101) && ! ((string.IsNullOrEmpty(StringUtil.RTrim( A27ProyTipoAreaGraf)))) )
         {
            GX_msglist.addItem("No existe 'subgrupo_division'.", "ForeignKeyNotFound", 1, "PROYTIPOAREAGRAF");
            AnyError = 1;
            GX_FocusControl = cmbProyTipoAreaGraf_Internalname;
         }
         // The name, description and their null flags are copied from the cursor buffers without
         // regard to the status check. After a failed lookup they carry whatever the buffers hold,
         // and those values are still sent to the client below.
         A462ProyDivNom = T001P50_A462ProyDivNom[0];
         n462ProyDivNom = T001P50_n462ProyDivNom[0];
         A461ProyDivDes = T001P50_A461ProyDivDes[0];
         n461ProyDivDes = T001P50_n461ProyDivDes[0];
         // Cursor 48 is closed as soon as its row is read; it also appears in CloseOpenCursors so
         // that cleanup covers it.
         pr_default.close(48);
         // This range check accepts only the listed codes and lets a blank through. For example,
         // "TI" passes, while "XYZ" gets the out-of-range message and may also get the missing-key
         // message above if no row matched. Adding a new area code means extending this list.
         if ( (StringUtil.StrCmp(A27ProyTipoAreaGraf, "FIN") != 0) && (StringUtil.StrCmp(A27ProyTipoAreaGraf, "BAN") != 0) && (StringUtil.StrCmp(A27ProyTipoAreaGraf, "COM") != 0) && (StringUtil.StrCmp(A27ProyTipoAreaGraf, "COR") != 0) && (StringUtil.StrCmp(A27ProyTipoAreaGraf, "B2C") != 0) && (StringUtil.StrCmp(A27ProyTipoAreaGraf, "TI") != 0) && (StringUtil.StrCmp(A27ProyTipoAreaGraf, "OTR") != 0) && ! ((string.IsNullOrEmpty(StringUtil.RTrim( A27ProyTipoAreaGraf)))) )
         {
            GX_msglist.addItem("Campo División Solicitante fuera de rango", "OutOfRange", 1, "PROYTIPOAREAGRAF");
            AnyError = 1;
            GX_FocusControl = cmbProyTipoAreaGraf_Internalname;
         }
         // RTrim makes a value made only of spaces count as empty, so it fails this required check
         // just like an empty string.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A27ProyTipoAreaGraf)) )
         {
            GX_msglist.addItem("Seleccione un tipo de Area gráfico", 1, "PROYTIPOAREAGRAF");
            AnyError = 1;
            GX_FocusControl = cmbProyTipoAreaGraf_Internalname;
         }
         // dynload_actions runs after all checks and before the outputs are assigned, whatever the
         // error state.
         dynload_actions( ) ;
         // These two AssignAttri calls return exactly the attributes listed as oparms for
         // VALID_PROYTIPOAREAGRAF in InitializeDynEvents; if a new output is added here, it must
         // be added to that list too.
         AssignAttri(sPrefix, false, "A462ProyDivNom", A462ProyDivNom);
         AssignAttri(sPrefix, false, "A461ProyDivDes", A461ProyDivDes);
      }

      /// <summary>
      /// Validates the rescheduled date and derives the effective end date A469ProyFchFinRep from
      /// it. That value is the rescheduled date when one is entered, otherwise the original end
      /// date. The rescheduled date must be on or after the YMDToD(1753, 1, 1) bound and not
      /// earlier than the original end date. The three dynamic combos are reloaded from their
      /// controls, as in the handler above.
      /// </summary>
      public void Valid_Proyfchrep( )
      {
         n23ProyFchRep = false;
         n22ProyFchFin = false;
         n17ProyAreSolId = false;
         A17ProyAreSolId = (long)(NumberUtil.Val( dynProyAreSolId.CurrentValue, "."));
         n17ProyAreSolId = false;
         n476ProySolPor = false;
         A476ProySolPor = dynProySolPor.CurrentValue;
         n476ProySolPor = false;
         n19ProyResponsable = false;
         A19ProyResponsable = dynProyResponsable.CurrentValue;
         n19ProyResponsable = false;
         // DateTime.MinValue stands for an empty date here, so an empty rescheduled date skips the
         // lower-bound check and is allowed.
         if ( ! ( DateTime.MinValue == A23ProyFchRep ) && ! ( A23ProyFchRep >= context.localUtil.YMDToD( 1753, 1, 1) ) )
         {
            GX_msglist.addItem("Campo Fecha Reprogramada fuera de rango", "OutOfRange", 1, "PROYFCHREP");
            AnyError = 1;
            GX_FocusControl = edtProyFchRep_Internalname;
         }
         // The derived end date is assigned before the ordering check below. A rescheduled date
         // that is then rejected still becomes A469ProyFchFinRep and is sent back to the client.
         // If no rescheduled date is entered, the original end date is used.
         if ( DateTime.MinValue == A23ProyFchRep )
         {
            A469ProyFchFinRep = A22ProyFchFin;
         }
         else
         {
            if ( ! ( DateTime.MinValue == A23ProyFchRep ) )
            {
               A469ProyFchFinRep = A23ProyFchRep;
            }
            else
            {
               A469ProyFchFinRep = DateTime.MinValue;
            }
         }
         // Only a rescheduled date strictly earlier than the end date is rejected. For example, if
         // the end is day 20, a rescheduled day 15 raises the message, while day 20 or later is
         // accepted. An empty rescheduled date is never compared.
         if ( ( A22ProyFchFin > A23ProyFchRep ) && ! ( DateTime.MinValue == A23ProyFchRep ) )
         {
            GX_msglist.addItem("La fecha reprogramada debe ser mayor a la fecha fin del proyecto", 1, "PROYFCHREP");
            AnyError = 1;
            GX_FocusControl = edtProyFchRep_Internalname;
         }
         dynload_actions( ) ;
         // The date goes back to the client as text formatted with the picture "99/99/9999", not
         // as a DateTime.
         AssignAttri(sPrefix, false, "A469ProyFchFinRep", context.localUtil.Format(A469ProyFchFinRep, "99/99/9999"));
      }

      /// <summary>
      /// Returning true declares that this component handles AJAX event requests, which the Valid_
      /// handlers and the event metadata below depend on.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is registered with two setEventMetadata calls under the same name. The first
      /// gives the handler and its iparms, and the second starts with ",oparms:" and continues the
      /// same descriptor with the outputs, so the two halves must stay paired and in this order. av
      /// names the server attribute, fld the client field, and pic its picture. Every entry carries
      /// the three dynamic combos both ways, so their values survive each round trip.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER runs componentprocess with postForm:true, so the whole form is posted; the prefix
         // entries identify this component instance within its page.
         setEventMetadata("ENTER","{handler:'componentprocess',iparms:[{postForm:true},{sPrefix:true},{sSFPrefix:true},{sCompEvt:true},{av:'AV7ProyId',fld:'vPROYID',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV11Mensaje',fld:'vMENSAJE',pic:'',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A488ProyTema',fld:'PROYTEMA',pic:''},{av:'A453ProyAdj',fld:'PROYADJ',pic:''},{av:'A474ProyMercado',fld:'PROYMERCADO',pic:''},{av:'A473ProyHorTot',fld:'PROYHORTOT',pic:'ZZZZZZZZZZZZZZZ9.9'},{av:'A484ProyPerTot',fld:'PROYPERTOT',pic:'ZZZ9'},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         // AFTER TRN runs handler E131P2. Besides the project values, it returns the message,
         // program name, program description and the Caption of the TXT_SCRIPT label.
         setEventMetadata("AFTER TRN","{handler:'E131P2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A20ProyNom',fld:'PROYNOM',pic:''},{av:'A16ProyId',fld:'PROYID',pic:''},{av:'cmbProyEstado'},{av:'A25ProyEstado',fld:'PROYESTADO',pic:''},{av:'AV14Pgmname',fld:'vPGMNAME',pic:''},{av:'AV13Pgmdesc',fld:'vPGMDESC',pic:''},{av:'AV11Mensaje',fld:'vMENSAJE',pic:'',hsh:true},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'AV11Mensaje',fld:'vMENSAJE',pic:'',hsh:true},{av:'AV13Pgmdesc',fld:'vPGMDESC',pic:''},{av:'AV14Pgmname',fld:'vPGMNAME',pic:''},{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         // The quoted name 'SALIR' marks a user-defined event; its handler E111P33 also returns
         // the TXT_SCRIPT caption.
         setEventMetadata("'SALIR'","{handler:'E111P33',iparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("'SALIR'",",oparms:[{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         setEventMetadata("VALID_PROYID","{handler:'Valid_Proyid',iparms:[{av:'A16ProyId',fld:'PROYID',pic:''},{av:'A485ProyRespHTML',fld:'PROYRESPHTML',pic:''},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYID",",oparms:[{av:'A485ProyRespHTML',fld:'PROYRESPHTML',pic:''},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         setEventMetadata("VALID_PROYNOM","{handler:'Valid_Proynom',iparms:[{av:'A20ProyNom',fld:'PROYNOM',pic:''},{av:'A16ProyId',fld:'PROYID',pic:''},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYNOM",",oparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         setEventMetadata("VALID_PROYARESOLID","{handler:'Valid_Proyaresolid',iparms:[{av:'A454ProyAreSol',fld:'PROYARESOL',pic:'@!'},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYARESOLID",",oparms:[{av:'A454ProyAreSol',fld:'PROYARESOL',pic:'@!'},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         setEventMetadata("VALID_PROYSOLPOR","{handler:'Valid_Proysolpor',iparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYSOLPOR",",oparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         // h18ProyClieId appears in both the input and output lists, next to A18ProyClieId, so the
         // handler receives it and can send it back.
         setEventMetadata("VALID_PROYCLIEID","{handler:'Valid_Proyclieid',iparms:[{av:'h18ProyClieId'},{av:'A18ProyClieId',fld:'PROYCLIEID',pic:'ZZZZZZZZZ9'},{av:'A457ProyClie',fld:'PROYCLIE',pic:''},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYCLIEID",",oparms:[{av:'A18ProyClieId',fld:'PROYCLIEID',pic:'ZZZZZZZZZ9'},{av:'A457ProyClie',fld:'PROYCLIE',pic:''},{av:'h18ProyClieId'},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         setEventMetadata("VALID_PROYRESPONSABLE","{handler:'Valid_Proyresponsable',iparms:[{av:'A478ProyOrgCUseNom',fld:'PROYORGCUSENOM',pic:''},{av:'A479ProyOrgCUseApePat',fld:'PROYORGCUSEAPEPAT',pic:''},{av:'A483ProyOrgCUsuNomC',fld:'PROYORGCUSUNOMC',pic:''},{av:'A482ProyOrgCUsuIniciales',fld:'PROYORGCUSUINICIALES',pic:''},{av:'A480ProyOrgCUseApeMat',fld:'PROYORGCUSEAPEMAT',pic:''},{av:'A487ProyResponsableHTML',fld:'PROYRESPONSABLEHTML',pic:''},{av:'A477ProyNomUsuSel',fld:'PROYNOMUSUSEL',pic:''},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYRESPONSABLE",",oparms:[{av:'A483ProyOrgCUsuNomC',fld:'PROYORGCUSUNOMC',pic:''},{av:'A478ProyOrgCUseNom',fld:'PROYORGCUSENOM',pic:''},{av:'A479ProyOrgCUseApePat',fld:'PROYORGCUSEAPEPAT',pic:''},{av:'A480ProyOrgCUseApeMat',fld:'PROYORGCUSEAPEMAT',pic:''},{av:'A482ProyOrgCUsuIniciales',fld:'PROYORGCUSUINICIALES',pic:''},{av:'A487ProyResponsableHTML',fld:'PROYRESPONSABLEHTML',pic:''},{av:'A477ProyNomUsuSel',fld:'PROYNOMUSUSEL',pic:''},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         setEventMetadata("VALID_PROYESTADO","{handler:'Valid_Proyestado',iparms:[{av:'cmbProyEstado'},{av:'A25ProyEstado',fld:'PROYESTADO',pic:''},{av:'A468ProyEstNom',fld:'PROYESTNOM',pic:''},{av:'A467ProyEstDesc',fld:'PROYESTDESC',pic:''},{av:'A465ProyEstCol',fld:'PROYESTCOL',pic:''},{av:'A466ProyEstCon',fld:'PROYESTCON',pic:''},{av:'A464ProyEstadoHTML',fld:'PROYESTADOHTML',pic:''},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYESTADO",",oparms:[{av:'A468ProyEstNom',fld:'PROYESTNOM',pic:''},{av:'A467ProyEstDesc',fld:'PROYESTDESC',pic:''},{av:'A465ProyEstCol',fld:'PROYESTCOL',pic:''},{av:'A466ProyEstCon',fld:'PROYESTCON',pic:''},{av:'A464ProyEstadoHTML',fld:'PROYESTADOHTML',pic:''},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         setEventMetadata("VALID_PROYEDIT","{handler:'Valid_Proyedit',iparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYEDIT",",oparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         setEventMetadata("VALID_PROYAVANCE","{handler:'Valid_Proyavance',iparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYAVANCE",",oparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         // The inputs include the division name and description as well as the code, and the
         // outputs are exactly those two plus the combos, matching what Valid_Proytipoareagraf
         // assigns.
         setEventMetadata("VALID_PROYTIPOAREAGRAF","{handler:'Valid_Proytipoareagraf',iparms:[{av:'cmbProyTipoAreaGraf'},{av:'A27ProyTipoAreaGraf',fld:'PROYTIPOAREAGRAF',pic:''},{av:'A462ProyDivNom',fld:'PROYDIVNOM',pic:''},{av:'A461ProyDivDes',fld:'PROYDIVDES',pic:''},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYTIPOAREAGRAF",",oparms:[{av:'A462ProyDivNom',fld:'PROYDIVNOM',pic:''},{av:'A461ProyDivDes',fld:'PROYDIVDES',pic:''},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         // These handlers declare only the three dynamic combos, so any field-specific outputs
         // they produce are not listed here.
         setEventMetadata("VALID_PROYTIPO","{handler:'Valid_Proytipo',iparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYTIPO",",oparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         setEventMetadata("VALID_PROYPRIORIDAD","{handler:'Valid_Proyprioridad',iparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYPRIORIDAD",",oparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         setEventMetadata("VALID_PROYFCHSOL","{handler:'Valid_Proyfchsol',iparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYFCHSOL",",oparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         setEventMetadata("VALID_PROYFCHINI","{handler:'Valid_Proyfchini',iparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYFCHINI",",oparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         setEventMetadata("VALID_PROYFCHFIN","{handler:'Valid_Proyfchfin',iparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYFCHFIN",",oparms:[{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
         // The rescheduled date, original end date and derived end date are sent in, and only the
         // derived end date plus the combos come back, matching Valid_Proyfchrep's single
         // AssignAttri.
         setEventMetadata("VALID_PROYFCHREP","{handler:'Valid_Proyfchrep',iparms:[{av:'A23ProyFchRep',fld:'PROYFCHREP',pic:''},{av:'A22ProyFchFin',fld:'PROYFCHFIN',pic:''},{av:'A469ProyFchFinRep',fld:'PROYFCHFINREP',pic:''},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]");
         setEventMetadata("VALID_PROYFCHREP",",oparms:[{av:'A469ProyFchFinRep',fld:'PROYFCHFINREP',pic:''},{av:'dynProyAreSolId'},{av:'A17ProyAreSolId',fld:'PROYARESOLID',pic:'ZZZZZZZZZ9'},{av:'dynProySolPor'},{av:'A476ProySolPor',fld:'PROYSOLPOR',pic:''},{av:'dynProyResponsable'},{av:'A19ProyResponsable',fld:'PROYRESPONSABLE',pic:''}]}");
      }

      /// <summary>
      /// Pending output is flushed first, then cursors are closed before any connection.
      /// Connections are closed only when this object is the main one, so an embedded instance
      /// leaves them to the object hosting it.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes each cursor index this component uses through pr_default, including 48 from the
      /// area lookup. A new cursor used elsewhere in the class should be added here so that cleanup
      /// releases it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(44);
         pr_default.close(25);
         pr_default.close(42);
         pr_default.close(26);
         pr_default.close(48);
         pr_default.close(27);
         pr_default.close(47);
         pr_default.close(28);
         pr_default.close(45);
         pr_default.close(29);
         pr_default.close(46);
         pr_default.close(30);
      }
   }

}
