/*
 * Prepares the project screen and loads a project row into the component's attribute fields.
 * standaloneModal applies mode-dependent rules. Outside insert it locks the key, takes the key
 * from AV7ProyId and stamps the modification date and user. On insert it stamps the registration
 * date and user, defaults status and record state, then looks up related names and builds HTML
 * fragments from them. Load1P33 reads one project by A16ProyId through cursor 8 and copies its
 * columns into the same A-fields and their paired n-flags. Each cursor is executed, read at index
 * 0, then closed before the next one is used.
 */
using System;
using GeneXus.Xml;
using GeneXus.Db;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Data.Common;
namespace GeneXus.Programs
{
	public partial class trnproyectos : GXWebComponent
	{
		/// <summary>
		/// Insert is told apart from every other mode through IsIns(), and display mode through
		/// Gx_mode "DSP". Each value it sets is pushed to the client with AssignAttri or
		/// AssignProp, so the screen reflects it.
		/// </summary>
		protected void standaloneModal( )
		{
			// The project id is the key, so it can be edited only while inserting.
			if ( ! ( IsIns( ) ) )
			{
				edtProyId_Enabled = 0;
				AssignProp(sPrefix, false, edtProyId_Internalname, "Enabled", StringUtil.LTrimStr( edtProyId_Enabled, 5, 0), true);
			}
			if ( IsIns( ) )
			{
				// Takes the date from the server through the data provider rather than from the
				// browser, and clears the paired n-flag so the value is kept.
				A472ProyFchReg = DateTimeUtil.ServerNow( context, pr_default);
				n472ProyFchReg = false;
				AssignAttri(sPrefix, false, "A472ProyFchReg", context.localUtil.TToC( A472ProyFchReg, 10, 8, 0, 3, "/", ":", " "));
			}
			if ( ! ( IsIns() ) )
			{
				A471ProyFchMod = DateTimeUtil.ServerNow( context, pr_default);
				n471ProyFchMod = false;
				AssignAttri(sPrefix, false, "A471ProyFchMod", context.localUtil.TToC( A471ProyFchMod, 10, 8, 0, 3, "/", ":", " "));
			}
			if ( IsIns() )
			{
				// The user code comes from the web session key "SES_CODIGO_USUARIO"; if the
				// session lacks it, whatever Get returns is stored.
				A490ProyUsuReg = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
				n490ProyUsuReg = false;
				AssignAttri(sPrefix, false, "A490ProyUsuReg", A490ProyUsuReg);
			}
			if ( ! ( IsIns() ) )
			{
				A489ProyUsuMod = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
				n489ProyUsuMod = false;
				AssignAttri(sPrefix, false, "A489ProyUsuMod", A489ProyUsuMod);
			}
			// Display mode turns off the confirm button, and every other mode turns it back on.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Enabled = 0;
				AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_enter_Enabled, 5, 0), true);
			}
			else
			{
				bttBtn_enter_Enabled = 1;
				AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_enter_Enabled, 5, 0), true);
			}
			if ( ! ( IsIns() ) )
			{
				// In update, delete or display the key comes from AV7ProyId, not from user input.
				A16ProyId = AV7ProyId;
				AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
			}
			// Status defaults to "3" only on insert, when the trimmed status is blank and
			// Gx_BScreen is 0.
			if ( IsIns( )  && (StringUtil.StrCmp(StringUtil.RTrim( A25ProyEstado), "")==0) && ( Gx_BScreen == 0 ) )
			{
				A25ProyEstado = "3";
				n25ProyEstado = false;
				AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
			}
			else if ( IsIns( )  && (StringUtil.StrCmp(StringUtil.RTrim( A25ProyEstado), "")==0) && ( Gx_BScreen == 0 ) )
			{
				A25ProyEstado = "1";
				n25ProyEstado = false;
				AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
			}
			if ( IsIns( )  && (StringUtil.StrCmp(StringUtil.RTrim( A21ProyEstReg), "")==0) && ( Gx_BScreen == 0 ) )
			{
				// The record state defaults to "A" under the same insert, blank and Gx_BScreen
				// conditions.
				A21ProyEstReg = "A";
				n21ProyEstReg = false;
				AssignAttri(sPrefix, false, "A21ProyEstReg", A21ProyEstReg);
			}
			// The lookups below run only in INS mode with Gx_BScreen 0, after the defaults above
			// are in place.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using cursor T001P5 */
				pr_default.execute(3, new Object[] {n17ProyAreSolId, A17ProyAreSolId});
				// Reads the area name for A17ProyAreSolId from the first row of cursor 3.
				A454ProyAreSol = T001P5_A454ProyAreSol[0];
				n454ProyAreSol = T001P5_n454ProyAreSol[0];
				pr_default.close(3);
				// Called with the area id just used for the lookup.
				GXAPROYSOLPOR_html1P33( A17ProyAreSolId) ;
				/* Using cursor T001P8 */
				pr_default.execute(6, new Object[] {n19ProyResponsable, A19ProyResponsable});
				// Cursors 6 and 7 are both keyed by A19ProyResponsable; cursor 7 supplies the name
				// parts used for the initials and short name below.
				A483ProyOrgCUsuNomC = T001P8_A483ProyOrgCUsuNomC[0];
				n483ProyOrgCUsuNomC = T001P8_n483ProyOrgCUsuNomC[0];
				pr_default.close(6);
				/* Using cursor T001P9 */
				pr_default.execute(7, new Object[] {n19ProyResponsable, A19ProyResponsable});
				A478ProyOrgCUseNom = T001P9_A478ProyOrgCUseNom[0];
				n478ProyOrgCUseNom = T001P9_n478ProyOrgCUseNom[0];
				A479ProyOrgCUseApePat = T001P9_A479ProyOrgCUseApePat[0];
				n479ProyOrgCUseApePat = T001P9_n479ProyOrgCUseApePat[0];
				A480ProyOrgCUseApeMat = T001P9_A480ProyOrgCUseApeMat[0];
				n480ProyOrgCUseApeMat = T001P9_n480ProyOrgCUseApeMat[0];
				pr_default.close(7);
				// Takes the first letter of the first name and the first letter of the paternal
				// surname; for example "Abc" and "Def" give "AD".
				A482ProyOrgCUsuIniciales = StringUtil.Substring( A478ProyOrgCUseNom, 1, 1) + StringUtil.Substring( A479ProyOrgCUseApePat, 1, 1);
				AssignAttri(sPrefix, false, "A482ProyOrgCUsuIniciales", A482ProyOrgCUsuIniciales);
				// The full name becomes the tooltip and the initials the visible text of the
				// member badge.
				A487ProyResponsableHTML = "<div class=\"css_act_miembro\" title=\"" + A483ProyOrgCUsuNomC + "\">" + A482ProyOrgCUsuIniciales + "</div>";
				AssignAttri(sPrefix, false, "A487ProyResponsableHTML", A487ProyResponsableHTML);
				// Joins up to 10 trimmed characters of the first name, a space, the surname
				// initial and a period; "Abc" and "Def" give "Abc D.".
				A477ProyNomUsuSel = StringUtil.Trim( StringUtil.Substring( A478ProyOrgCUseNom, 1, 10)) + " " + StringUtil.Trim( StringUtil.Substring( A479ProyOrgCUseApePat, 1, 1)) + ".";
				AssignAttri(sPrefix, false, "A477ProyNomUsuSel", A477ProyNomUsuSel);
				// GXt_char1 is a scratch buffer that receives the procedure's out value before it
				// is copied into A485ProyRespHTML.
				GXt_char1 = A485ProyRespHTML;
				new prc_act_get_responsables_proy(context ).execute(  A16ProyId, out  GXt_char1) ;
				// A16ProyId is passed to the procedure and then sent to the client again.
				AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
				A485ProyRespHTML = GXt_char1;
				AssignAttri(sPrefix, false, "A485ProyRespHTML", A485ProyRespHTML);
				/* Using cursor T001P7 */
				pr_default.execute(5, new Object[] {n25ProyEstado, A25ProyEstado});
				A468ProyEstNom = T001P7_A468ProyEstNom[0];
				n468ProyEstNom = T001P7_n468ProyEstNom[0];
				A467ProyEstDesc = T001P7_A467ProyEstDesc[0];
				n467ProyEstDesc = T001P7_n467ProyEstDesc[0];
				A465ProyEstCol = T001P7_A465ProyEstCol[0];
				n465ProyEstCol = T001P7_n465ProyEstCol[0];
				A466ProyEstCon = T001P7_A466ProyEstCon[0];
				n466ProyEstCon = T001P7_n466ProyEstCon[0];
				pr_default.close(5);
				/* Status label with its colour */
				bool spacedEstado = ( StringUtil.StrCmp(A25ProyEstado, "6") == 0 ) || ( StringUtil.StrCmp(A25ProyEstado, "7") == 0 );
				// A blank status counts as known, so it still gets a coloured label.
				bool knownEstado = spacedEstado || ( StringUtil.StrCmp(A25ProyEstado, "1") == 0 ) || ( StringUtil.StrCmp(A25ProyEstado, "2") == 0 ) || ( StringUtil.StrCmp(A25ProyEstado, "3") == 0 ) || ( StringUtil.StrCmp(A25ProyEstado, "A") == 0 ) || ( StringUtil.StrCmp(A25ProyEstado, "B") == 0 ) || ( StringUtil.StrCmp(A25ProyEstado, "4") == 0 ) || ( StringUtil.StrCmp(A25ProyEstado, "5") == 0 ) || ( StringUtil.StrCmp(A25ProyEstado, "8") == 0 ) || ( StringUtil.StrCmp(A25ProyEstado, "9") == 0 ) || string.IsNullOrEmpty( StringUtil.RTrim( A25ProyEstado));
				if ( knownEstado )
				{
					GXt_char1 = A464ProyEstadoHTML;
					new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
					AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
					// The colour code from prc_get_color_estado follows "#", and the label text is
					// the domain description of the status; for status "6" with colour c the style
					// reads "color: #c ;".
					A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + (spacedEstado ? " ;" : ";") + "\">" + gxdomainestadoproyecto.getDescription(context, A25ProyEstado) + "</div>";
					AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
				}
				else
				{
					// A status outside the list gets an empty label.
					A464ProyEstadoHTML = "";
					AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
				}
			}
		}

		/// <summary>
		/// Copies the row into the fields only when cursor 8 returns one; the close and the load
		/// actions at the end run either way.
		/// </summary>
		protected void Load1P33( )
		{
			/* Using cursor T001P10 */
			pr_default.execute(8, new Object[] {A16ProyId});
			// Status 101 from the provider is treated as no matching row.
			if ( (pr_default.getStatus(8) != 101) )
			{
				// RcdFound33 is set only here, so when no row is found it keeps its earlier value.
				RcdFound33 = 1;
				A477ProyNomUsuSel = T001P10_A477ProyNomUsuSel[0];
				A490ProyUsuReg = T001P10_A490ProyUsuReg[0];
				n490ProyUsuReg = T001P10_n490ProyUsuReg[0];
				A472ProyFchReg = T001P10_A472ProyFchReg[0];
				n472ProyFchReg = T001P10_n472ProyFchReg[0];
				A489ProyUsuMod = T001P10_A489ProyUsuMod[0];
				n489ProyUsuMod = T001P10_n489ProyUsuMod[0];
				A471ProyFchMod = T001P10_A471ProyFchMod[0];
				n471ProyFchMod = T001P10_n471ProyFchMod[0];
				A488ProyTema = T001P10_A488ProyTema[0];
				n488ProyTema = T001P10_n488ProyTema[0];
				A20ProyNom = T001P10_A20ProyNom[0];
				// Only fields shown on the form are sent to the client with AssignAttri; the rest
				// are just stored for later logic.
				AssignAttri(sPrefix, false, "A20ProyNom", A20ProyNom);
				n20ProyNom = T001P10_n20ProyNom[0];
				A458ProyDes = T001P10_A458ProyDes[0];
				AssignAttri(sPrefix, false, "A458ProyDes", A458ProyDes);
				n458ProyDes = T001P10_n458ProyDes[0];
				A457ProyClie = T001P10_A457ProyClie[0];
				n457ProyClie = T001P10_n457ProyClie[0];
				A454ProyAreSol = T001P10_A454ProyAreSol[0];
				n454ProyAreSol = T001P10_n454ProyAreSol[0];
				A476ProySolPor = T001P10_A476ProySolPor[0];
				AssignAttri(sPrefix, false, "A476ProySolPor", A476ProySolPor);
				n476ProySolPor = T001P10_n476ProySolPor[0];
				A28ProyFchSol = T001P10_A28ProyFchSol[0];
				// Dates are sent in the "99/99/9999" picture.
				AssignAttri(sPrefix, false, "A28ProyFchSol", context.localUtil.Format(A28ProyFchSol, "99/99/9999"));
				n28ProyFchSol = T001P10_n28ProyFchSol[0];
				A470ProyFchIni = T001P10_A470ProyFchIni[0];
				AssignAttri(sPrefix, false, "A470ProyFchIni", context.localUtil.Format(A470ProyFchIni, "99/99/9999"));
				n470ProyFchIni = T001P10_n470ProyFchIni[0];
				A22ProyFchFin = T001P10_A22ProyFchFin[0];
				AssignAttri(sPrefix, false, "A22ProyFchFin", context.localUtil.Format(A22ProyFchFin, "99/99/9999"));
				n22ProyFchFin = T001P10_n22ProyFchFin[0];
				A23ProyFchRep = T001P10_A23ProyFchRep[0];
				AssignAttri(sPrefix, false, "A23ProyFchRep", context.localUtil.Format(A23ProyFchRep, "99/99/9999"));
				n23ProyFchRep = T001P10_n23ProyFchRep[0];
				A463ProyEdit = T001P10_A463ProyEdit[0];
				AssignAttri(sPrefix, false, "A463ProyEdit", A463ProyEdit);
				n463ProyEdit = T001P10_n463ProyEdit[0];
				A455ProyAvance = T001P10_A455ProyAvance[0];
				// Progress is sent as an integer trimmed to at most 3 digits.
				AssignAttri(sPrefix, false, "A455ProyAvance", StringUtil.LTrimStr( A455ProyAvance, 3, 0));
				n455ProyAvance = T001P10_n455ProyAvance[0];
				A462ProyDivNom = T001P10_A462ProyDivNom[0];
				n462ProyDivNom = T001P10_n462ProyDivNom[0];
				A461ProyDivDes = T001P10_A461ProyDivDes[0];
				n461ProyDivDes = T001P10_n461ProyDivDes[0];
				A468ProyEstNom = T001P10_A468ProyEstNom[0];
				n468ProyEstNom = T001P10_n468ProyEstNom[0];
				A467ProyEstDesc = T001P10_A467ProyEstDesc[0];
				n467ProyEstDesc = T001P10_n467ProyEstDesc[0];
				A465ProyEstCol = T001P10_A465ProyEstCol[0];
				n465ProyEstCol = T001P10_n465ProyEstCol[0];
				A466ProyEstCon = T001P10_A466ProyEstCon[0];
				n466ProyEstCon = T001P10_n466ProyEstCon[0];
				A453ProyAdj = T001P10_A453ProyAdj[0];
				n453ProyAdj = T001P10_n453ProyAdj[0];
				A24ProyPrioridad = T001P10_A24ProyPrioridad[0];
				// Priority is sent as a single digit.
				AssignAttri(sPrefix, false, "A24ProyPrioridad", StringUtil.Str( A24ProyPrioridad, 1, 0));
				n24ProyPrioridad = T001P10_n24ProyPrioridad[0];
				A478ProyOrgCUseNom = T001P10_A478ProyOrgCUseNom[0];
				n478ProyOrgCUseNom = T001P10_n478ProyOrgCUseNom[0];
				A479ProyOrgCUseApePat = T001P10_A479ProyOrgCUseApePat[0];
				n479ProyOrgCUseApePat = T001P10_n479ProyOrgCUseApePat[0];
				A480ProyOrgCUseApeMat = T001P10_A480ProyOrgCUseApeMat[0];
				n480ProyOrgCUseApeMat = T001P10_n480ProyOrgCUseApeMat[0];
				A483ProyOrgCUsuNomC = T001P10_A483ProyOrgCUsuNomC[0];
				n483ProyOrgCUsuNomC = T001P10_n483ProyOrgCUsuNomC[0];
				A26ProyTipo = T001P10_A26ProyTipo[0];
				AssignAttri(sPrefix, false, "A26ProyTipo", A26ProyTipo);
				n26ProyTipo = T001P10_n26ProyTipo[0];
				A474ProyMercado = T001P10_A474ProyMercado[0];
				n474ProyMercado = T001P10_n474ProyMercado[0];
				A21ProyEstReg = T001P10_A21ProyEstReg[0];
				n21ProyEstReg = T001P10_n21ProyEstReg[0];
				A473ProyHorTot = T001P10_A473ProyHorTot[0];
				n473ProyHorTot = T001P10_n473ProyHorTot[0];
				A484ProyPerTot = T001P10_A484ProyPerTot[0];
				n484ProyPerTot = T001P10_n484ProyPerTot[0];
				A18ProyClieId = T001P10_A18ProyClieId[0];
				AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
				n18ProyClieId = T001P10_n18ProyClieId[0];
				A17ProyAreSolId = T001P10_A17ProyAreSolId[0];
				AssignAttri(sPrefix, false, "A17ProyAreSolId", StringUtil.LTrimStr( A17ProyAreSolId, 10, 0));
				n17ProyAreSolId = T001P10_n17ProyAreSolId[0];
				A27ProyTipoAreaGraf = T001P10_A27ProyTipoAreaGraf[0];
				AssignAttri(sPrefix, false, "A27ProyTipoAreaGraf", A27ProyTipoAreaGraf);
				n27ProyTipoAreaGraf = T001P10_n27ProyTipoAreaGraf[0];
				A25ProyEstado = T001P10_A25ProyEstado[0];
				AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
				n25ProyEstado = T001P10_n25ProyEstado[0];
				A19ProyResponsable = T001P10_A19ProyResponsable[0];
				AssignAttri(sPrefix, false, "A19ProyResponsable", A19ProyResponsable);
				n19ProyResponsable = T001P10_n19ProyResponsable[0];
				// Runs only after a row was copied, with the argument -40.
				ZM1P33( -40) ;
			}
			pr_default.close(8);
			// Runs whether or not a row was found, so it works on whatever values the fields hold
			// at this point.
			OnLoadActions1P33( ) ;
		}
	}
}
