/*
 * Runs the server-side startup of the trnproyectos component on each request. The Start event runs
 * first. On a POST addressed to this component, the method reads back every saved copy, hidden
 * value and form control, validates the edited numbers and dates, and checks an encrypted hash of
 * selected hidden values before running the non-modal setup. On any other request it runs the
 * non-modal setup first, then either shows one record in display mode (viewer call) or loads the
 * record by key and asks for confirmation in delete mode. It works through fields shared with the
 * rest of the class, chiefly AnyError, Gx_mode, sPrefix and the A, Z and n fields.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.Script.Serialization;
using Artech.Security;
using GeneXus.Http.Client;
using Artech.Common.Properties;
using GeneXus.XML;

namespace GeneXus.Programs
{
   public partial class trnproyectos : GXWebComponent
   {
      protected void standaloneStartupServer( )
      {
         // The global flag stays 0 while the Start event runs and becomes 1 right after, so code
         // reached from E121P2 can tell that startup is still in progress.
         this.context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E121P2 ();
         this.context.wbGlbDoneStart = 1;
         // Defaults are applied only after the Start event, so anything the event sets is in place
         // before them; nDoneStart then records that Start has finished for this request.
         assign_properties_default( ) ;
         /* After Start, stand alone modal initializations. */
         nDoneStart = 1;
         // If the Start event raised an error, nothing is read or loaded and the method ends with
         // AnyError still set.
         if ( AnyError == 0 )
         {
            // The posted event name is used just below to decide whether this POST belongs to this
            // component.
            sXEvt = cgiGet( "_EventName");
            // Three conditions must all hold to take the postback path. The prefix must be empty
            // or appear in the event name, the component must not have just been created, and the
            // request method must be POST. For example, a first GET always falls to the else
            // branch, and so does a POST whose event name lacks this component's prefix.
            if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               /* Read saved values. */
               Z16ProyId = cgiGet( sPrefix+"Z16ProyId");
               // Each saved Z value is read from a hidden field named with sPrefix plus "Z" and
               // the attribute name, so several instances of the component on one page keep
               // separate values.
               Z477ProyNomUsuSel = cgiGet( sPrefix+"Z477ProyNomUsuSel");
               Z490ProyUsuReg = cgiGet( sPrefix+"Z490ProyUsuReg");
               // Each n flag is true when its value counts as empty: blank after right-trim for
               // text, DateTime.MinValue for dates and times, zero for numbers.
               n490ProyUsuReg = (String.IsNullOrEmpty(StringUtil.RTrim( A490ProyUsuReg)) ? true : false);
               // Timestamps go through CToT and plain dates through CToD, both with format 0;
               // numeric fields go through CToN with "." and "," as the separator arguments, then
               // are cast to short or long.
               Z472ProyFchReg = context.localUtil.CToT( cgiGet( sPrefix+"Z472ProyFchReg"), 0);
               n472ProyFchReg = (DateTime.MinValue==A472ProyFchReg) ? true : false;
               Z489ProyUsuMod = cgiGet( sPrefix+"Z489ProyUsuMod");
               n489ProyUsuMod = (String.IsNullOrEmpty(StringUtil.RTrim( A489ProyUsuMod)) ? true : false);
               Z471ProyFchMod = context.localUtil.CToT( cgiGet( sPrefix+"Z471ProyFchMod"), 0);
               n471ProyFchMod = (DateTime.MinValue==A471ProyFchMod) ? true : false;
               Z488ProyTema = cgiGet( sPrefix+"Z488ProyTema");
               n488ProyTema = (String.IsNullOrEmpty(StringUtil.RTrim( A488ProyTema)) ? true : false);
               Z20ProyNom = cgiGet( sPrefix+"Z20ProyNom");
               n20ProyNom = (String.IsNullOrEmpty(StringUtil.RTrim( A20ProyNom)) ? true : false);
               Z458ProyDes = cgiGet( sPrefix+"Z458ProyDes");
               n458ProyDes = (String.IsNullOrEmpty(StringUtil.RTrim( A458ProyDes)) ? true : false);
               Z476ProySolPor = cgiGet( sPrefix+"Z476ProySolPor");
               n476ProySolPor = (String.IsNullOrEmpty(StringUtil.RTrim( A476ProySolPor)) ? true : false);
               Z28ProyFchSol = context.localUtil.CToD( cgiGet( sPrefix+"Z28ProyFchSol"), 0);
               n28ProyFchSol = (DateTime.MinValue==A28ProyFchSol) ? true : false;
               Z470ProyFchIni = context.localUtil.CToD( cgiGet( sPrefix+"Z470ProyFchIni"), 0);
               n470ProyFchIni = (DateTime.MinValue==A470ProyFchIni) ? true : false;
               Z22ProyFchFin = context.localUtil.CToD( cgiGet( sPrefix+"Z22ProyFchFin"), 0);
               n22ProyFchFin = (DateTime.MinValue==A22ProyFchFin) ? true : false;
               Z23ProyFchRep = context.localUtil.CToD( cgiGet( sPrefix+"Z23ProyFchRep"), 0);
               n23ProyFchRep = (DateTime.MinValue==A23ProyFchRep) ? true : false;
               Z463ProyEdit = cgiGet( sPrefix+"Z463ProyEdit");
               n463ProyEdit = (String.IsNullOrEmpty(StringUtil.RTrim( A463ProyEdit)) ? true : false);
               Z455ProyAvance = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z455ProyAvance"), ".", ","));
               n455ProyAvance = ((0==A455ProyAvance) ? true : false);
               Z453ProyAdj = cgiGet( sPrefix+"Z453ProyAdj");
               n453ProyAdj = (String.IsNullOrEmpty(StringUtil.RTrim( A453ProyAdj)) ? true : false);
               Z24ProyPrioridad = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z24ProyPrioridad"), ".", ","));
               n24ProyPrioridad = ((0==A24ProyPrioridad) ? true : false);
               Z26ProyTipo = cgiGet( sPrefix+"Z26ProyTipo");
               n26ProyTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A26ProyTipo)) ? true : false);
               Z474ProyMercado = cgiGet( sPrefix+"Z474ProyMercado");
               n474ProyMercado = (String.IsNullOrEmpty(StringUtil.RTrim( A474ProyMercado)) ? true : false);
               Z21ProyEstReg = cgiGet( sPrefix+"Z21ProyEstReg");
               n21ProyEstReg = (String.IsNullOrEmpty(StringUtil.RTrim( A21ProyEstReg)) ? true : false);
               Z473ProyHorTot = context.localUtil.CToN( cgiGet( sPrefix+"Z473ProyHorTot"), ".", ",");
               n473ProyHorTot = (Convert.ToDecimal(0)==A473ProyHorTot) ? true : false;
               Z484ProyPerTot = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z484ProyPerTot"), ".", ","));
               n484ProyPerTot = ((0==A484ProyPerTot) ? true : false);
               Z18ProyClieId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z18ProyClieId"), ".", ","));
               n18ProyClieId = ((0==A18ProyClieId) ? true : false);
               Z17ProyAreSolId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z17ProyAreSolId"), ".", ","));
               n17ProyAreSolId = ((0==A17ProyAreSolId) ? true : false);
               Z27ProyTipoAreaGraf = cgiGet( sPrefix+"Z27ProyTipoAreaGraf");
               n27ProyTipoAreaGraf = (String.IsNullOrEmpty(StringUtil.RTrim( A27ProyTipoAreaGraf)) ? true : false);
               Z25ProyEstado = cgiGet( sPrefix+"Z25ProyEstado");
               n25ProyEstado = (String.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) ? true : false);
               Z19ProyResponsable = cgiGet( sPrefix+"Z19ProyResponsable");
               n19ProyResponsable = (String.IsNullOrEmpty(StringUtil.RTrim( A19ProyResponsable)) ? true : false);
               // The wcpO values hold the parameter key and mode that were posted back with the
               // component.
               wcpOAV7ProyId = cgiGet( sPrefix+"wcpOAV7ProyId");
               wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
               // These A values are first filled from the saved Z hidden fields. Most are read
               // again further down from their own hidden fields, and that later read is the one
               // that stays.
               A477ProyNomUsuSel = cgiGet( sPrefix+"Z477ProyNomUsuSel");
               A490ProyUsuReg = cgiGet( sPrefix+"Z490ProyUsuReg");
               // Each such flag is cleared and then set again from the loaded value, so it ends
               // true only if the value is blank.
               n490ProyUsuReg = false;
               n490ProyUsuReg = (String.IsNullOrEmpty(StringUtil.RTrim( A490ProyUsuReg)) ? true : false);
               A472ProyFchReg = context.localUtil.CToT( cgiGet( sPrefix+"Z472ProyFchReg"), 0);
               n472ProyFchReg = false;
               n472ProyFchReg = (DateTime.MinValue==A472ProyFchReg) ? true : false;
               A489ProyUsuMod = cgiGet( sPrefix+"Z489ProyUsuMod");
               n489ProyUsuMod = false;
               n489ProyUsuMod = (String.IsNullOrEmpty(StringUtil.RTrim( A489ProyUsuMod)) ? true : false);
               A471ProyFchMod = context.localUtil.CToT( cgiGet( sPrefix+"Z471ProyFchMod"), 0);
               n471ProyFchMod = false;
               n471ProyFchMod = (DateTime.MinValue==A471ProyFchMod) ? true : false;
               A488ProyTema = cgiGet( sPrefix+"Z488ProyTema");
               n488ProyTema = false;
               n488ProyTema = (String.IsNullOrEmpty(StringUtil.RTrim( A488ProyTema)) ? true : false);
               A453ProyAdj = cgiGet( sPrefix+"Z453ProyAdj");
               n453ProyAdj = false;
               n453ProyAdj = (String.IsNullOrEmpty(StringUtil.RTrim( A453ProyAdj)) ? true : false);
               A474ProyMercado = cgiGet( sPrefix+"Z474ProyMercado");
               n474ProyMercado = false;
               n474ProyMercado = (String.IsNullOrEmpty(StringUtil.RTrim( A474ProyMercado)) ? true : false);
               A21ProyEstReg = cgiGet( sPrefix+"Z21ProyEstReg");
               n21ProyEstReg = false;
               n21ProyEstReg = (String.IsNullOrEmpty(StringUtil.RTrim( A21ProyEstReg)) ? true : false);
               A473ProyHorTot = context.localUtil.CToN( cgiGet( sPrefix+"Z473ProyHorTot"), ".", ",");
               n473ProyHorTot = false;
               n473ProyHorTot = (Convert.ToDecimal(0)==A473ProyHorTot) ? true : false;
               A484ProyPerTot = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z484ProyPerTot"), ".", ","));
               n484ProyPerTot = false;
               n484ProyPerTot = ((0==A484ProyPerTot) ? true : false);
               // Only the state attribute gets an O copy here; it is read from its own hidden
               // field, separate from the Z copy.
               O25ProyEstado = cgiGet( sPrefix+"O25ProyEstado");
               n25ProyEstado = (String.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) ? true : false);
               // IsConfirmed, IsModified and Mode come from hidden fields, so the transaction mode
               // for this postback is whatever the page sent back. The mode is covered by the hash
               // check below.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
               Gx_mode = cgiGet( sPrefix+"Mode");
               // These values only come from hidden fields and have no editable control in this
               // method. Their n flags are set to false outright rather than tested for blank.
               A478ProyOrgCUseNom = cgiGet( sPrefix+"PROYORGCUSENOM");
               n478ProyOrgCUseNom = false;
               A479ProyOrgCUseApePat = cgiGet( sPrefix+"PROYORGCUSEAPEPAT");
               n479ProyOrgCUseApePat = false;
               A482ProyOrgCUsuIniciales = cgiGet( sPrefix+"PROYORGCUSUINICIALES");
               A485ProyRespHTML = cgiGet( sPrefix+"PROYRESPHTML");
               A454ProyAreSol = cgiGet( sPrefix+"PROYARESOL");
               n454ProyAreSol = false;
               A475ProyNomHTML = cgiGet( sPrefix+"PROYNOMHTML");
               A469ProyFchFinRep = context.localUtil.CToD( cgiGet( sPrefix+"PROYFCHFINREP"), 0);
               A456ProyAvancHTML = cgiGet( sPrefix+"PROYAVANCHTML");
               A464ProyEstadoHTML = cgiGet( sPrefix+"PROYESTADOHTML");
               // The value from the PROYNOMUSUSEL hidden field replaces the one read from the Z
               // hidden field above.
               A477ProyNomUsuSel = cgiGet( sPrefix+"PROYNOMUSUSEL");
               A483ProyOrgCUsuNomC = cgiGet( sPrefix+"PROYORGCUSUNOMC");
               n483ProyOrgCUsuNomC = false;
               A487ProyResponsableHTML = cgiGet( sPrefix+"PROYRESPONSABLEHTML");
               // AV7ProyId is the key taken from the hidden field. The display and load paths
               // below copy it into A16ProyId.
               AV7ProyId = cgiGet( sPrefix+"vPROYID");
               // These reads of the plain hidden fields replace the values taken earlier from the
               // Z hidden fields, and each n flag is recomputed from the new value.
               A490ProyUsuReg = cgiGet( sPrefix+"PROYUSUREG");
               n490ProyUsuReg = (String.IsNullOrEmpty(StringUtil.RTrim( A490ProyUsuReg)) ? true : false);
               A472ProyFchReg = context.localUtil.CToT( cgiGet( sPrefix+"PROYFCHREG"), 0);
               n472ProyFchReg = (DateTime.MinValue==A472ProyFchReg) ? true : false;
               A489ProyUsuMod = cgiGet( sPrefix+"PROYUSUMOD");
               n489ProyUsuMod = (String.IsNullOrEmpty(StringUtil.RTrim( A489ProyUsuMod)) ? true : false);
               A471ProyFchMod = context.localUtil.CToT( cgiGet( sPrefix+"PROYFCHMOD"), 0);
               n471ProyFchMod = (DateTime.MinValue==A471ProyFchMod) ? true : false;
               // Gx_BScreen is read from its hidden field here.
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ".", ","));
               A21ProyEstReg = cgiGet( sPrefix+"PROYESTREG");
               n21ProyEstReg = (String.IsNullOrEmpty(StringUtil.RTrim( A21ProyEstReg)) ? true : false);
               // The client id read here comes from a hidden field; the raw text of the visible
               // client control is kept apart in h18ProyClieId further down.
               A18ProyClieId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GXHCPROYCLIEID"), ".", ","));
               n18ProyClieId = ((0==A18ProyClieId) ? true : false);
               A488ProyTema = cgiGet( sPrefix+"PROYTEMA");
               n488ProyTema = (String.IsNullOrEmpty(StringUtil.RTrim( A488ProyTema)) ? true : false);
               A453ProyAdj = cgiGet( sPrefix+"PROYADJ");
               n453ProyAdj = (String.IsNullOrEmpty(StringUtil.RTrim( A453ProyAdj)) ? true : false);
               A474ProyMercado = cgiGet( sPrefix+"PROYMERCADO");
               n474ProyMercado = (String.IsNullOrEmpty(StringUtil.RTrim( A474ProyMercado)) ? true : false);
               A473ProyHorTot = context.localUtil.CToN( cgiGet( sPrefix+"PROYHORTOT"), ".", ",");
               n473ProyHorTot = (Convert.ToDecimal(0)==A473ProyHorTot) ? true : false;
               A484ProyPerTot = (short)(context.localUtil.CToN( cgiGet( sPrefix+"PROYPERTOT"), ".", ","));
               n484ProyPerTot = ((0==A484ProyPerTot) ? true : false);
               A462ProyDivNom = cgiGet( sPrefix+"PROYDIVNOM");
               n462ProyDivNom = false;
               A461ProyDivDes = cgiGet( sPrefix+"PROYDIVDES");
               n461ProyDivDes = false;
               A468ProyEstNom = cgiGet( sPrefix+"PROYESTNOM");
               n468ProyEstNom = false;
               A467ProyEstDesc = cgiGet( sPrefix+"PROYESTDESC");
               n467ProyEstDesc = false;
               A465ProyEstCol = cgiGet( sPrefix+"PROYESTCOL");
               n465ProyEstCol = false;
               A466ProyEstCon = cgiGet( sPrefix+"PROYESTCON");
               n466ProyEstCon = false;
               A480ProyOrgCUseApeMat = cgiGet( sPrefix+"PROYORGCUSEAPEMAT");
               n480ProyOrgCUseApeMat = false;
               // The program name and description travel through hidden fields and are read back
               // unchanged.
               AV14Pgmname = cgiGet( sPrefix+"vPGMNAME");
               AV13Pgmdesc = cgiGet( sPrefix+"vPGMDESC");
               /* Read variables values. */
               A16ProyId = cgiGet( edtProyId_Internalname);
               AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
               A20ProyNom = cgiGet( edtProyNom_Internalname);
               n20ProyNom = false;
               AssignAttri(sPrefix, false, "A20ProyNom", A20ProyNom);
               n20ProyNom = (String.IsNullOrEmpty(StringUtil.RTrim( A20ProyNom)) ? true : false);
               A458ProyDes = cgiGet( edtProyDes_Internalname);
               n458ProyDes = false;
               AssignAttri(sPrefix, false, "A458ProyDes", A458ProyDes);
               n458ProyDes = (String.IsNullOrEmpty(StringUtil.RTrim( A458ProyDes)) ? true : false);
               // Dynamic combo and list controls get their raw posted text as CurrentValue. The
               // attribute itself is parsed with NumberUtil.Val using "." as the decimal point,
               // then cast to long.
               dynProyAreSolId.CurrentValue = cgiGet( dynProyAreSolId_Internalname);
               A17ProyAreSolId = (long)(NumberUtil.Val( cgiGet( dynProyAreSolId_Internalname), "."));
               n17ProyAreSolId = false;
               AssignAttri(sPrefix, false, "A17ProyAreSolId", StringUtil.LTrimStr( A17ProyAreSolId, 10, 0));
               n17ProyAreSolId = ((0==A17ProyAreSolId) ? true : false);
               dynProySolPor.CurrentValue = cgiGet( dynProySolPor_Internalname);
               A476ProySolPor = cgiGet( dynProySolPor_Internalname);
               n476ProySolPor = false;
               AssignAttri(sPrefix, false, "A476ProySolPor", A476ProySolPor);
               n476ProySolPor = (String.IsNullOrEmpty(StringUtil.RTrim( A476ProySolPor)) ? true : false);
               // The posted text of the client edit control is kept unparsed in h18ProyClieId;
               // A18ProyClieId keeps the value from the hidden field.
               h18ProyClieId = cgiGet( edtProyClieId_Internalname);
               dynProyResponsable.CurrentValue = cgiGet( dynProyResponsable_Internalname);
               A19ProyResponsable = cgiGet( dynProyResponsable_Internalname);
               n19ProyResponsable = false;
               AssignAttri(sPrefix, false, "A19ProyResponsable", A19ProyResponsable);
               n19ProyResponsable = (String.IsNullOrEmpty(StringUtil.RTrim( A19ProyResponsable)) ? true : false);
               cmbProyEstado.CurrentValue = cgiGet( cmbProyEstado_Internalname);
               A25ProyEstado = cgiGet( cmbProyEstado_Internalname);
               n25ProyEstado = false;
               AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
               n25ProyEstado = (String.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) ? true : false);
               cmbProyEdit.CurrentValue = cgiGet( cmbProyEdit_Internalname);
               A463ProyEdit = cgiGet( cmbProyEdit_Internalname);
               n463ProyEdit = false;
               AssignAttri(sPrefix, false, "A463ProyEdit", A463ProyEdit);
               n463ProyEdit = (String.IsNullOrEmpty(StringUtil.RTrim( A463ProyEdit)) ? true : false);
               // The progress field must parse to a number from 0 to 999. For example, "45" is
               // stored as 45, while "1200" or "-3" adds a bad-number message tied to PROYAVANCE,
               // sets AnyError and wbErr, moves focus to the control and stores 0.
               if ( ( context.localUtil.CToN( cgiGet( edtProyAvance_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtProyAvance_Internalname), ".", ",") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PROYAVANCE");
                  AnyError = 1;
                  GX_FocusControl = edtProyAvance_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A455ProyAvance = 0;
                  n455ProyAvance = false;
                  // LTrimStr with length 3 matches the three-digit range just checked.
                  AssignAttri(sPrefix, false, "A455ProyAvance", StringUtil.LTrimStr( A455ProyAvance, 3, 0));
               }
               else
               {
                  A455ProyAvance = (short)(context.localUtil.CToN( cgiGet( edtProyAvance_Internalname), ".", ","));
                  n455ProyAvance = false;
                  AssignAttri(sPrefix, false, "A455ProyAvance", StringUtil.LTrimStr( A455ProyAvance, 3, 0));
               }
               // A rejected entry stored 0 above, so the flag ends true whenever the input was
               // zero or rejected.
               n455ProyAvance = ((0==A455ProyAvance) ? true : false);
               cmbProyTipoAreaGraf.CurrentValue = cgiGet( cmbProyTipoAreaGraf_Internalname);
               A27ProyTipoAreaGraf = cgiGet( cmbProyTipoAreaGraf_Internalname);
               n27ProyTipoAreaGraf = false;
               AssignAttri(sPrefix, false, "A27ProyTipoAreaGraf", A27ProyTipoAreaGraf);
               n27ProyTipoAreaGraf = (String.IsNullOrEmpty(StringUtil.RTrim( A27ProyTipoAreaGraf)) ? true : false);
               cmbProyTipo.CurrentValue = cgiGet( cmbProyTipo_Internalname);
               A26ProyTipo = cgiGet( cmbProyTipo_Internalname);
               n26ProyTipo = false;
               AssignAttri(sPrefix, false, "A26ProyTipo", A26ProyTipo);
               n26ProyTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A26ProyTipo)) ? true : false);
               cmbProyPrioridad.CurrentValue = cgiGet( cmbProyPrioridad_Internalname);
               // The priority combo's text is parsed and cast to short, and it is echoed back with
               // Str at length 1. For example, "2" becomes 2 and is sent back as "2".
               A24ProyPrioridad = (short)(NumberUtil.Val( cgiGet( cmbProyPrioridad_Internalname), "."));
               n24ProyPrioridad = false;
               AssignAttri(sPrefix, false, "A24ProyPrioridad", StringUtil.Str( A24ProyPrioridad, 1, 0));
               n24ProyPrioridad = ((0==A24ProyPrioridad) ? true : false);
               // VCDate with format 2 returns 0 when the posted text is not a valid date. A bad
               // date adds a date-failure message naming the field, sets AnyError and wbErr, moves
               // focus to the control and stores DateTime.MinValue.
               if ( context.localUtil.VCDate( cgiGet( edtProyFchSol_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de Solicitud"}), 1, "PROYFCHSOL");
                  AnyError = 1;
                  GX_FocusControl = edtProyFchSol_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // Storing MinValue means the flag line after the if/else marks the date as
                  // empty, so a rejected date and a blank date end in the same state.
                  A28ProyFchSol = DateTime.MinValue;
                  n28ProyFchSol = false;
                  AssignAttri(sPrefix, false, "A28ProyFchSol", context.localUtil.Format(A28ProyFchSol, "99/99/9999"));
               }
               else
               {
                  // A valid date is converted with the same format 2 used for the check and echoed
                  // back as "99/99/9999".
                  A28ProyFchSol = context.localUtil.CToD( cgiGet( edtProyFchSol_Internalname), 2);
                  n28ProyFchSol = false;
                  AssignAttri(sPrefix, false, "A28ProyFchSol", context.localUtil.Format(A28ProyFchSol, "99/99/9999"));
               }
               n28ProyFchSol = ((DateTime.MinValue==A28ProyFchSol) ? true : false);
               // Same check-and-convert pattern for the start date, using its own field label and
               // message target.
               if ( context.localUtil.VCDate( cgiGet( edtProyFchIni_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de Inicio"}), 1, "PROYFCHINI");
                  AnyError = 1;
                  GX_FocusControl = edtProyFchIni_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A470ProyFchIni = DateTime.MinValue;
                  n470ProyFchIni = false;
                  AssignAttri(sPrefix, false, "A470ProyFchIni", context.localUtil.Format(A470ProyFchIni, "99/99/9999"));
               }
               else
               {
                  A470ProyFchIni = context.localUtil.CToD( cgiGet( edtProyFchIni_Internalname), 2);
                  n470ProyFchIni = false;
                  AssignAttri(sPrefix, false, "A470ProyFchIni", context.localUtil.Format(A470ProyFchIni, "99/99/9999"));
               }
               n470ProyFchIni = ((DateTime.MinValue==A470ProyFchIni) ? true : false);
               // Same pattern for the end date.
               if ( context.localUtil.VCDate( cgiGet( edtProyFchFin_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Fin"}), 1, "PROYFCHFIN");
                  AnyError = 1;
                  GX_FocusControl = edtProyFchFin_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A22ProyFchFin = DateTime.MinValue;
                  n22ProyFchFin = false;
                  AssignAttri(sPrefix, false, "A22ProyFchFin", context.localUtil.Format(A22ProyFchFin, "99/99/9999"));
               }
               else
               {
                  A22ProyFchFin = context.localUtil.CToD( cgiGet( edtProyFchFin_Internalname), 2);
                  n22ProyFchFin = false;
                  AssignAttri(sPrefix, false, "A22ProyFchFin", context.localUtil.Format(A22ProyFchFin, "99/99/9999"));
               }
               n22ProyFchFin = ((DateTime.MinValue==A22ProyFchFin) ? true : false);
               // Same pattern for the rescheduled date.
               if ( context.localUtil.VCDate( cgiGet( edtProyFchRep_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Reprogramada"}), 1, "PROYFCHREP");
                  AnyError = 1;
                  GX_FocusControl = edtProyFchRep_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A23ProyFchRep = DateTime.MinValue;
                  n23ProyFchRep = false;
                  AssignAttri(sPrefix, false, "A23ProyFchRep", context.localUtil.Format(A23ProyFchRep, "99/99/9999"));
               }
               else
               {
                  A23ProyFchRep = context.localUtil.CToD( cgiGet( edtProyFchRep_Internalname), 2);
                  n23ProyFchRep = false;
                  AssignAttri(sPrefix, false, "A23ProyFchRep", context.localUtil.Format(A23ProyFchRep, "99/99/9999"));
               }
               n23ProyFchRep = ((DateTime.MinValue==A23ProyFchRep) ? true : false);
               /* Read saved values. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The properties collected here are the hidden values whose integrity is checked.
               // The salt entry carries sPrefix, so each component instance has its own salt.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", sPrefix+"hshtrnproyectos");
               // Each value is formatted before being added: the mode with "@!", text fields
               // right-trimmed, and numbers with fixed pictures. The hashed string is built from
               // these formatted texts, so any change in formatting changes the hash.
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("ProyTema", StringUtil.RTrim( context.localUtil.Format( A488ProyTema, "")));
               forbiddenHiddens.Add("ProyAdj", StringUtil.RTrim( context.localUtil.Format( A453ProyAdj, "")));
               forbiddenHiddens.Add("ProyMercado", StringUtil.RTrim( context.localUtil.Format( A474ProyMercado, "")));
               forbiddenHiddens.Add("ProyHorTot", context.localUtil.Format( A473ProyHorTot, "ZZZZZZZZZZZZZZZ9.9"));
               forbiddenHiddens.Add("ProyPerTot", context.localUtil.Format( A484ProyPerTot, "ZZZ9"));
               // The expected hash is read from the prefixed hidden field "hsh".
               hsh = cgiGet( sPrefix+"hsh");
               // The check runs only when the key on the form still equals the saved key, or when
               // the mode is insert. For example, in update mode with A16ProyId "P1" and Z16ProyId
               // "P1" the check runs; with "P2" against "P1" it is skipped.
               if ( ( StringUtil.StrCmp(A16ProyId, Z16ProyId) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
               {
                  // A mismatch logs the checked values as JSON and writes a 403 page. It also sets
                  // GxWebError and AnyError, then returns before standaloneNotModal, so no further
                  // setup runs for this request.
                  if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
                  {
                     GXUtil.WriteLog("trnproyectos:[ SecurityCheckFailed value for]"+forbiddenHiddens.ToJSonString());
                     GxWebError = 1;
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                     AnyError = 1;
                     return  ;
                  }
               }
               // On the postback path, non-modal setup runs only after the hash check passes or is
               // skipped.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a non-postback request, non-modal setup runs before the mode-specific steps
               // below.
               standaloneNotModal( ) ;
               // With "viewer" as the first web parameter, the component shows a record read-only.
               // The key is taken from the next URL parameter and then looked up with
               // getEqualNoModal.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  A16ProyId = GetNextPar( );
                  AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
                  getEqualNoModal( ) ;
                  // When the mode is not insert, which is the case just after it was set to
                  // display, the key is replaced by AV7ProyId, so that value decides which record
                  // is shown.
                  if ( ! IsIns( ) )
                  {
                     A16ProyId = AV7ProyId;
                     AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
                  }
                  // The mode is set to display again after the lookup, so the viewer path always
                  // ends in display mode. The standard buttons are then disabled before modal
                  // setup.
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode, the mode is switched to update for a moment and then restored
                  // from sMode33. In between, the key is copied from AV7ProyId, and the rest of
                  // the request still runs in display mode.
                  if ( IsDsp( ) )
                  {
                     sMode33 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                     if ( ! IsIns( ) )
                     {
                        A16ProyId = AV7ProyId;
                        AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
                     }
                     Gx_mode = sMode33;
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Every mode except insert loads the record by A16ProyId; RcdFound33 equal to 1
                  // means the record was found.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound33 == 1 )
                     {
                        // In delete mode, a found record goes through CONFIRM_1P0. If that raises
                        // no error, focus moves to the enter button so the user can confirm.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_1P0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A record that cannot be found by its key adds the no-insert message tied
                        // to PROYID, sets AnyError and puts focus on the key field.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "PROYID");
                        AnyError = 1;
                        GX_FocusControl = edtProyId_Internalname;
                        AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }
   }
}
