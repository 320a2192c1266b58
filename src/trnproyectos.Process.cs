/*
 * Handles posted events and post-save work for a project record form that runs as a web component.
 * Process reads the posted event name, strips its leading type letter and trailing dot, and sends
 * START, AFTER TRN and ENTER to the Start routine, the After Trn routine or btn_enter. The After
 * Trn routine shows a success message and calls procedures that store the state, complete the
 * project data, reload chart data and write an audit entry, then closes a modal through a script
 * caption. ZM1P33 fills the Z-prefixed fields from the T001P3 arrays or from the current
 * A-prefixed values. The methods share fields such as sPrefix, Gx_mode, AnyError, IsConfirmed and
 * trnEnded.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Db;
using GeneXus.Search;
using System.Security;

namespace GeneXus.Programs
{
	public partial class trnproyectos : GXWebComponent
	{
		protected void Process( )
		{
			// When sPrefix is empty every event is taken; otherwise the posted event name must
			// contain the prefix for this component to handle it.
			sXEvt = cgiGet( "_EventName");
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) )
			{
				// Only a POST that no earlier handler has marked as handled is processed, and not
				// on the request in which the component was just created.
				if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
				{
					// With a prefix, sEvt is not read here, so it keeps the value it already held.
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Example: "EENTER." gives type "E" and sEvt "ENTER."; the last character
						// is then "." so sEvt is cut to "ENTER".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									// Inside a prefixed component whose start has not run yet,
									// startup must run before the event so its state is ready.
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									// A pending redirect or a user return of 1 skips the event
									// entirely, and wbHandled stays unset until the end of the
									// block.
									if (!context.WillRedirect() && (context.nUserReturn!=1) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											/* Execute user event: Start */
											E121P2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if (!context.WillRedirect() && (context.nUserReturn!=1) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											/* Execute user event: After Trn */
											E131P2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if (!context.WillRedirect() && (context.nUserReturn!=1) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// ENTER in display mode does nothing beyond marking
											// the request handled.
											if ( ! IsDsp( ) )
											{
												btn_enter( ) ;
											}
										}
									}
								}
							}
						}
						// Any non-empty event marks the request handled, even one that matched no
						// branch.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void AfterTrn( )
		{
			// Acts only once per ended transaction, because trnEnded is cleared right after the
			// event; in insert mode the fields are reset and the standalone setup runs again for
			// the next record.
			if ( trnEnded == 1 )
			{
				/* Execute user event: After Trn */
				E131P2 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					InitAll1P33( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		protected void disable_std_buttons( )
		{
			// Display mode hides the Enter button, and display or delete mode disables the
			// attributes; the Enabled state of every field is then sent to the client in all
			// modes.
			if ( IsDsp( ) || IsDlt( ) )
			{
				if ( IsDsp( ) )
				{
					bttBtn_enter_Visible = 0;
					AssignProp( sPrefix, false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_enter_Visible, 5, 0), true);
				}
				DisableAttributes1P33( ) ;
			}
			AssignProp( sPrefix, false, edtProyId_Internalname, "Enabled", StringUtil.LTrimStr( edtProyId_Enabled, 5, 0), true);
			AssignProp( sPrefix, false, edtProyNom_Internalname, "Enabled", StringUtil.LTrimStr( edtProyNom_Enabled, 5, 0), true);
			AssignProp( sPrefix, false, edtProyDes_Internalname, "Enabled", StringUtil.LTrimStr( edtProyDes_Enabled, 5, 0), true);
			AssignProp( sPrefix, false, dynProyAreSolId_Internalname, "Enabled", StringUtil.LTrimStr( dynProyAreSolId.Enabled, 5, 0), true);
			AssignProp( sPrefix, false, dynProySolPor_Internalname, "Enabled", StringUtil.LTrimStr( dynProySolPor.Enabled, 5, 0), true);
			AssignProp( sPrefix, false, edtProyClieId_Internalname, "Enabled", StringUtil.LTrimStr( edtProyClieId_Enabled, 5, 0), true);
			AssignProp( sPrefix, false, dynProyResponsable_Internalname, "Enabled", StringUtil.LTrimStr( dynProyResponsable.Enabled, 5, 0), true);
			AssignProp( sPrefix, false, cmbProyEstado_Internalname, "Enabled", StringUtil.LTrimStr( cmbProyEstado.Enabled, 5, 0), true);
			AssignProp( sPrefix, false, cmbProyEdit_Internalname, "Enabled", StringUtil.LTrimStr( cmbProyEdit.Enabled, 5, 0), true);
			AssignProp( sPrefix, false, edtProyAvance_Internalname, "Enabled", StringUtil.LTrimStr( edtProyAvance_Enabled, 5, 0), true);
			AssignProp( sPrefix, false, cmbProyTipoAreaGraf_Internalname, "Enabled", StringUtil.LTrimStr( cmbProyTipoAreaGraf.Enabled, 5, 0), true);
			AssignProp( sPrefix, false, cmbProyTipo_Internalname, "Enabled", StringUtil.LTrimStr( cmbProyTipo.Enabled, 5, 0), true);
			AssignProp( sPrefix, false, cmbProyPrioridad_Internalname, "Enabled", StringUtil.LTrimStr( cmbProyPrioridad.Enabled, 5, 0), true);
			AssignProp( sPrefix, false, edtProyFchSol_Internalname, "Enabled", StringUtil.LTrimStr( edtProyFchSol_Enabled, 5, 0), true);
			AssignProp( sPrefix, false, edtProyFchIni_Internalname, "Enabled", StringUtil.LTrimStr( edtProyFchIni_Enabled, 5, 0), true);
			AssignProp( sPrefix, false, edtProyFchFin_Internalname, "Enabled", StringUtil.LTrimStr( edtProyFchFin_Enabled, 5, 0), true);
			AssignProp( sPrefix, false, edtProyFchRep_Internalname, "Enabled", StringUtil.LTrimStr( edtProyFchRep_Enabled, 5, 0), true);
			AssignProp( sPrefix, false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_enter_Visible, 5, 0), true);
		}

		protected void set_caption( )
		{
			// Adds a message only after a confirmation that left no errors; delete mode gets the
			// delete confirmation text, and every other mode gets the must-confirm text.
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// Validation runs first; delete mode then runs the delete controls, and other modes check
		/// the extended table and close its cursors. IsConfirmed becomes 1 only if AnyError is
		/// still 0 after both steps.
		/// </summary>
		protected void CONFIRM_1P0( )
		{
			BeforeValidate1P33( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1P33( ) ;
				}
				else
				{
					CheckExtendedTable1P33( ) ;
					CloseExtendedTableCursors1P33( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri(sPrefix, false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
			}
		}

		protected void ResetCaption1P0( )
		{
		}

		/// <summary>
		/// Clears the script label, sets the header caption from the program description, and
		/// builds the HTML label by joining four outputs of the date-format procedure, in the order
		/// start, end, request and report date.
		/// </summary>
		protected void E121P2( )
		{
			/* Start Routine */
			lblTxt_script_Caption = "";
			AssignProp( sPrefix, false, lblTxt_script_Internalname, "Caption", lblTxt_script_Caption, true);
			// GXt_char1 is reused for each call, so it is emptied before each one.
			GXt_char1 = "";
			new prc_act_txt_cabecera(context ).execute(  AV13Pgmdesc, out  GXt_char1) ;
			AssignAttri(sPrefix, false, "AV13Pgmdesc", AV13Pgmdesc);
			lblTxt_cabecera_Caption = GXt_char1;
			AssignProp( sPrefix, false, lblTxt_cabecera_Internalname, "Caption", lblTxt_cabecera_Caption, true);
			GXt_char1 = "";
			new prc_get_formt_fecha(context ).execute(  edtProyFchIni_Internalname, out  GXt_char1) ;
			lblText_html_Caption = GXt_char1;
			AssignProp( sPrefix, false, lblText_html_Internalname, "Caption", lblText_html_Caption, true);
			GXt_char1 = "";
			new prc_get_formt_fecha(context ).execute(  edtProyFchFin_Internalname, out  GXt_char1) ;
			lblText_html_Caption += GXt_char1;
			AssignProp( sPrefix, false, lblText_html_Internalname, "Caption", lblText_html_Caption, true);
			GXt_char1 = "";
			new prc_get_formt_fecha(context ).execute(  edtProyFchSol_Internalname, out  GXt_char1) ;
			lblText_html_Caption += GXt_char1;
			AssignProp( sPrefix, false, lblText_html_Internalname, "Caption", lblText_html_Caption, true);
			GXt_char1 = "";
			new prc_get_formt_fecha(context ).execute(  edtProyFchRep_Internalname, out  GXt_char1) ;
			lblText_html_Caption += GXt_char1;
			AssignProp( sPrefix, false, lblText_html_Internalname, "Caption", lblText_html_Caption, true);
		}

		protected void E131P2( )
		{
			/* After Trn Routine */
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// The project name is HTML-encoded before it goes between bold tags, so markup in
				// the name shows as text.
				AV11Mensaje = "Se ha guardado  los datos del Proyecto <B>" + System.Net.WebUtility.HtmlEncode( A20ProyNom) + "</B> satisfactoriamente";
				AssignAttri(sPrefix, false, "AV11Mensaje", AV11Mensaje);
				// A signed token of the formatted message is written to a hidden field next to the
				// message.
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vMENSAJE", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11Mensaje, "")), context));
				GX_msglist.addItem(AV11Mensaje+" [[success]]");
				// In insert mode the state procedure always runs with the new id and state.
				new prc_act_guardar(context ).execute(  A16ProyId,  A25ProyEstado) ;
				AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
				AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				AV11Mensaje = "Se ha guardado los cambios del Proyecto <B>" + System.Net.WebUtility.HtmlEncode( A20ProyNom) + " </B> satisfactoriamente";
				AssignAttri(sPrefix, false, "AV11Mensaje", AV11Mensaje);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vMENSAJE", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11Mensaje, "")), context));
				GX_msglist.addItem(AV11Mensaje+" [[success]]");
				// In update mode the state procedure runs only when the state differs from
				// O25ProyEstado.
				if ( StringUtil.StrCmp(O25ProyEstado, A25ProyEstado) != 0 )
				{
					new prc_act_guardar(context ).execute(  A16ProyId,  A25ProyEstado) ;
					AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
					AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
				}
			}
			// These calls run in every mode, including modes other than INS and UPD.
			new prc_completardatos_proyecto(context ).execute(  A16ProyId) ;
			AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
			new prc_cargardatosgrafico(context ).execute() ;
			// The user code and name come from the session. In modes other than INS and UPD,
			// AV11Mensaje keeps whatever value it held before this routine.
			AV10AActUsu = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
			AV9AActUsuNom = AV8WEBSESSION.Get("SES_NOMBRE_USUARIO");
			new pract_guardar_auditoria(context ).executeSubmit(  AV10AActUsu,  AV9AActUsuNom,  AV14Pgmname,  AV13Pgmdesc,  AV11Mensaje) ;
			// The form is refreshed and then the modal-closing routine runs; returnInSub is
			// checked afterwards.
			this.context.DoAjaxRefreshForm();
			S112 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Closes the modal by putting a script into the label caption, which the client runs when
		/// the caption is rendered.
		/// </summary>
		protected void S112( )
		{
			/* 'CLOSE' Routine */
			lblTxt_script_Caption = "<script>$('#MYMODAL').modal('hide')</script>";
			AssignProp( sPrefix, false, lblTxt_script_Internalname, "Caption", lblTxt_script_Caption, true);
		}

		/// <summary>
		/// Job 40 or 0 fills the Z fields from row 0 of the T001P3 arrays when not inserting and
		/// from the current values when inserting. Job -40 copies every current value, including
		/// the key and the descriptive fields.
		/// </summary>
		protected void ZM1P33( short GX_JID )
		{
			if ( ( GX_JID == 40 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z477ProyNomUsuSel = T001P3_A477ProyNomUsuSel[0];
					Z490ProyUsuReg = T001P3_A490ProyUsuReg[0];
					Z472ProyFchReg = T001P3_A472ProyFchReg[0];
					Z489ProyUsuMod = T001P3_A489ProyUsuMod[0];
					Z471ProyFchMod = T001P3_A471ProyFchMod[0];
					Z488ProyTema = T001P3_A488ProyTema[0];
					Z20ProyNom = T001P3_A20ProyNom[0];
					Z458ProyDes = T001P3_A458ProyDes[0];
					Z476ProySolPor = T001P3_A476ProySolPor[0];
					Z28ProyFchSol = T001P3_A28ProyFchSol[0];
					Z470ProyFchIni = T001P3_A470ProyFchIni[0];
					Z22ProyFchFin = T001P3_A22ProyFchFin[0];
					Z23ProyFchRep = T001P3_A23ProyFchRep[0];
					Z463ProyEdit = T001P3_A463ProyEdit[0];
					Z455ProyAvance = T001P3_A455ProyAvance[0];
					Z453ProyAdj = T001P3_A453ProyAdj[0];
					Z24ProyPrioridad = T001P3_A24ProyPrioridad[0];
					Z26ProyTipo = T001P3_A26ProyTipo[0];
					Z474ProyMercado = T001P3_A474ProyMercado[0];
					Z21ProyEstReg = T001P3_A21ProyEstReg[0];
					Z473ProyHorTot = T001P3_A473ProyHorTot[0];
					Z484ProyPerTot = T001P3_A484ProyPerTot[0];
					Z18ProyClieId = T001P3_A18ProyClieId[0];
					Z17ProyAreSolId = T001P3_A17ProyAreSolId[0];
					Z27ProyTipoAreaGraf = T001P3_A27ProyTipoAreaGraf[0];
					Z25ProyEstado = T001P3_A25ProyEstado[0];
					Z19ProyResponsable = T001P3_A19ProyResponsable[0];
				}
				else
				{
					Z477ProyNomUsuSel = A477ProyNomUsuSel;
					Z490ProyUsuReg = A490ProyUsuReg;
					Z472ProyFchReg = A472ProyFchReg;
					Z489ProyUsuMod = A489ProyUsuMod;
					Z471ProyFchMod = A471ProyFchMod;
					Z488ProyTema = A488ProyTema;
					Z20ProyNom = A20ProyNom;
					Z458ProyDes = A458ProyDes;
					Z476ProySolPor = A476ProySolPor;
					Z28ProyFchSol = A28ProyFchSol;
					Z470ProyFchIni = A470ProyFchIni;
					Z22ProyFchFin = A22ProyFchFin;
					Z23ProyFchRep = A23ProyFchRep;
					Z463ProyEdit = A463ProyEdit;
					Z455ProyAvance = A455ProyAvance;
					Z453ProyAdj = A453ProyAdj;
					Z24ProyPrioridad = A24ProyPrioridad;
					Z26ProyTipo = A26ProyTipo;
					Z474ProyMercado = A474ProyMercado;
					Z21ProyEstReg = A21ProyEstReg;
					Z473ProyHorTot = A473ProyHorTot;
					Z484ProyPerTot = A484ProyPerTot;
					Z18ProyClieId = A18ProyClieId;
					Z17ProyAreSolId = A17ProyAreSolId;
					Z27ProyTipoAreaGraf = A27ProyTipoAreaGraf;
					Z25ProyEstado = A25ProyEstado;
					Z19ProyResponsable = A19ProyResponsable;
				}
			}
			if ( GX_JID == -40 )
			{
				Z477ProyNomUsuSel = A477ProyNomUsuSel;
				Z16ProyId = A16ProyId;
				Z490ProyUsuReg = A490ProyUsuReg;
				Z472ProyFchReg = A472ProyFchReg;
				Z489ProyUsuMod = A489ProyUsuMod;
				Z471ProyFchMod = A471ProyFchMod;
				Z488ProyTema = A488ProyTema;
				Z20ProyNom = A20ProyNom;
				Z458ProyDes = A458ProyDes;
				Z476ProySolPor = A476ProySolPor;
				Z28ProyFchSol = A28ProyFchSol;
				Z470ProyFchIni = A470ProyFchIni;
				Z22ProyFchFin = A22ProyFchFin;
				Z23ProyFchRep = A23ProyFchRep;
				Z463ProyEdit = A463ProyEdit;
				Z455ProyAvance = A455ProyAvance;
				Z453ProyAdj = A453ProyAdj;
				Z24ProyPrioridad = A24ProyPrioridad;
				Z26ProyTipo = A26ProyTipo;
				Z474ProyMercado = A474ProyMercado;
				Z21ProyEstReg = A21ProyEstReg;
				Z473ProyHorTot = A473ProyHorTot;
				Z484ProyPerTot = A484ProyPerTot;
				Z18ProyClieId = A18ProyClieId;
				Z17ProyAreSolId = A17ProyAreSolId;
				Z27ProyTipoAreaGraf = A27ProyTipoAreaGraf;
				Z25ProyEstado = A25ProyEstado;
				Z19ProyResponsable = A19ProyResponsable;
				Z457ProyClie = A457ProyClie;
				Z454ProyAreSol = A454ProyAreSol;
				Z462ProyDivNom = A462ProyDivNom;
				Z461ProyDivDes = A461ProyDivDes;
				Z468ProyEstNom = A468ProyEstNom;
				Z467ProyEstDesc = A467ProyEstDesc;
				Z465ProyEstCol = A465ProyEstCol;
				Z466ProyEstCon = A466ProyEstCon;
				Z483ProyOrgCUsuNomC = A483ProyOrgCUsuNomC;
				Z478ProyOrgCUseNom = A478ProyOrgCUseNom;
				Z479ProyOrgCUseApePat = A479ProyOrgCUseApePat;
				Z480ProyOrgCUseApeMat = A480ProyOrgCUseApeMat;
			}
		}

		/// <summary>
		/// Loads the HTML for the area and responsible dropdowns, sets the program name and
		/// description used by the header and the audit call, and resets Gx_BScreen to 0.
		/// </summary>
		protected void standaloneNotModal( )
		{
			GXAPROYARESOLID_html1P33( ) ;
			GXAPROYRESPONSABLE_html1P33( ) ;
			AV14Pgmname = "trnproyectos";
			AssignAttri(sPrefix, false, "AV14Pgmname", AV14Pgmname);
			AV13Pgmdesc = "Datos del Proyecto";
			AssignAttri(sPrefix, false, "AV13Pgmdesc", AV13Pgmdesc);
			Gx_BScreen = 0;
			AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( Gx_BScreen, 1, 0));
		}
	}
}
