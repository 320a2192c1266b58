/*
 * Serves an edit form for one project record as an embeddable web component, and answers the AJAX
 * requests that the form sends back. webExecute drives each request: it creates the combo controls
 * once, then INITTRN reads the first request parameter. That parameter either routes to an AJAX
 * handler that answers and returns, or prepares the session cookie, theme and focus. Unless
 * INITTRN sets GxWebError or call mode, UserMain runs and Draw writes the modal form, and
 * fix_multi_value_controls snaps the combo-bound values. All steps share the A-prefixed attribute
 * fields with their n-prefixed null flags, and sPrefix, which is empty only when the component is
 * the top-level page.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class trnproyectos : GXWebComponent
	{
		/// <summary>
		/// Top-level constructor: builds its own context, loads the data stores, takes the
		/// AFPrivado and Default stores, and marks the instance as main. The theme is set only when
		/// no prefix has been assigned yet.
		/// </summary>
		public trnproyectos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsAFPrivado = context.GetDataStore("AFPrivado");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				this.context.SetDefaultTheme("TemaAdminLTE");
			}
		}

		/// <summary>
		/// Embedded constructor: reuses the caller's context instead of loading data stores, and
		/// leaves IsMain false. It sets no theme here; INITTRN sets the theme later, and only when
		/// sPrefix is empty.
		/// </summary>
		public trnproyectos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAFPrivado = context.GetDataStore("AFPrivado");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Release resources associated to this object.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Stores the project id and mode before running the request pipeline, so INITTRN and the
		/// draw code see them. A dyncomponent request later overwrites both values from the request
		/// parameters.
		/// </summary>
		public void execute( string aP0_ProyId ,
							 string aP1_Gx_mode )
		{
			AV7ProyId = aP0_ProyId;
			Gx_mode = aP1_Gx_mode;
			executePrivate();
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// An empty prefix means the component is the page itself. A non-empty prefix skips header
		/// rendering, SPA validation, first-parameter dispatch and theme setup, and it is prepended
		/// to button event names.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// Only the eight combo boxes are created here. DrawControls and fix_multi_value_controls
		/// dereference them, so this must run before either of them, which webExecute ensures on
		/// the first run.
		/// </summary>
		protected override void createObjects( )
		{
			dynProyAreSolId = new GXCombobox();
			dynProySolPor = new GXCombobox();
			dynProyResponsable = new GXCombobox();
			cmbProyEstado = new GXCombobox();
			cmbProyEdit = new GXCombobox();
			cmbProyTipoAreaGraf = new GXCombobox();
			cmbProyTipo = new GXCombobox();
			cmbProyPrioridad = new GXCombobox();
		}

		public override void webExecute( )
		{
			// createObjects and initialize run only while initialized is zero, so repeated calls
			// keep the existing control instances.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			// INITTRN may fully answer an AJAX call, switching on call mode, or may set
			// GxWebError. The condition below then skips UserMain and Draw.
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					ValidateSpaRequest();
				}
				UserMain();
				// Draw is skipped in full-AJAX mode and for dyncomponent requests, because INITTRN
				// already drew the component between ajax_rspStartCmp and ajax_rspEndCmp.
				if ( ! isFullAjaxMode( ) && ( nDynComponent == 0 ) )
				{
					Draw();
				}
				// For AJAX requests the output is a JSON response. When a redirect is pending, the
				// headers are rendered instead, and the client is sent to context.wjLoc before the
				// queued commands are dispatched.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			// cleanup runs on every path, including after an error or an early return from
			// INITTRN.
			cleanup();
		}

		/// <summary>
		/// For each combo that has items, the bound attribute is replaced by what getValidValue
		/// returns for it. Its null flag is then cleared and the value is pushed to the client, and
		/// on AJAX requests the item list is resent as the Values property. Numeric combos
		/// round-trip through text: ProyAreSolId 42 is written with Str(42,10,0) and trimmed to
		/// "42", then read back with NumberUtil.Val using "." as the decimal point.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( dynProyAreSolId.ItemCount > 0 )
			{
				// The null flag is cleared even if the attribute was null before, because after
				// this step it holds a combo value.
				A17ProyAreSolId = (long)(NumberUtil.Val( dynProyAreSolId.getValidValue(StringUtil.Trim( StringUtil.Str( A17ProyAreSolId, 10, 0))), "."));
				n17ProyAreSolId = false;
				AssignAttri(sPrefix, false, "A17ProyAreSolId", StringUtil.LTrimStr( A17ProyAreSolId, 10, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				dynProyAreSolId.CurrentValue = StringUtil.Trim( StringUtil.Str( A17ProyAreSolId, 10, 0));
				AssignProp(sPrefix, false, dynProyAreSolId_Internalname, "Values", dynProyAreSolId.ToJavascriptSource(), true);
			}
			// The string-valued combos use the same pattern with RTrim instead of a numeric
			// conversion.
			if ( dynProySolPor.ItemCount > 0 )
			{
				A476ProySolPor = dynProySolPor.getValidValue(A476ProySolPor);
				n476ProySolPor = false;
				AssignAttri(sPrefix, false, "A476ProySolPor", A476ProySolPor);
			}
			if ( context.isAjaxRequest( ) )
			{
				dynProySolPor.CurrentValue = StringUtil.RTrim( A476ProySolPor);
				AssignProp(sPrefix, false, dynProySolPor_Internalname, "Values", dynProySolPor.ToJavascriptSource(), true);
			}
			if ( dynProyResponsable.ItemCount > 0 )
			{
				A19ProyResponsable = dynProyResponsable.getValidValue(A19ProyResponsable);
				n19ProyResponsable = false;
				AssignAttri(sPrefix, false, "A19ProyResponsable", A19ProyResponsable);
			}
			if ( context.isAjaxRequest( ) )
			{
				dynProyResponsable.CurrentValue = StringUtil.RTrim( A19ProyResponsable);
				AssignProp(sPrefix, false, dynProyResponsable_Internalname, "Values", dynProyResponsable.ToJavascriptSource(), true);
			}
			if ( cmbProyEstado.ItemCount > 0 )
			{
				A25ProyEstado = cmbProyEstado.getValidValue(A25ProyEstado);
				n25ProyEstado = false;
				AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbProyEstado.CurrentValue = StringUtil.RTrim( A25ProyEstado);
				AssignProp(sPrefix, false, cmbProyEstado_Internalname, "Values", cmbProyEstado.ToJavascriptSource(), true);
			}
			if ( cmbProyEdit.ItemCount > 0 )
			{
				A463ProyEdit = cmbProyEdit.getValidValue(A463ProyEdit);
				n463ProyEdit = false;
				AssignAttri(sPrefix, false, "A463ProyEdit", A463ProyEdit);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbProyEdit.CurrentValue = StringUtil.RTrim( A463ProyEdit);
				AssignProp(sPrefix, false, cmbProyEdit_Internalname, "Values", cmbProyEdit.ToJavascriptSource(), true);
			}
			if ( cmbProyTipoAreaGraf.ItemCount > 0 )
			{
				A27ProyTipoAreaGraf = cmbProyTipoAreaGraf.getValidValue(A27ProyTipoAreaGraf);
				n27ProyTipoAreaGraf = false;
				AssignAttri(sPrefix, false, "A27ProyTipoAreaGraf", A27ProyTipoAreaGraf);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbProyTipoAreaGraf.CurrentValue = StringUtil.RTrim( A27ProyTipoAreaGraf);
				AssignProp(sPrefix, false, cmbProyTipoAreaGraf_Internalname, "Values", cmbProyTipoAreaGraf.ToJavascriptSource(), true);
			}
			if ( cmbProyTipo.ItemCount > 0 )
			{
				A26ProyTipo = cmbProyTipo.getValidValue(A26ProyTipo);
				n26ProyTipo = false;
				AssignAttri(sPrefix, false, "A26ProyTipo", A26ProyTipo);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbProyTipo.CurrentValue = StringUtil.RTrim( A26ProyTipo);
				AssignProp(sPrefix, false, cmbProyTipo_Internalname, "Values", cmbProyTipo.ToJavascriptSource(), true);
			}
			if ( cmbProyPrioridad.ItemCount > 0 )
			{
				// Priority uses a one-character picture, so a priority of 3 is compared as "3" and
				// parsed back to 3.
				A24ProyPrioridad = (short)(NumberUtil.Val( cmbProyPrioridad.getValidValue(StringUtil.Trim( StringUtil.Str( A24ProyPrioridad, 1, 0))), "."));
				n24ProyPrioridad = false;
				AssignAttri(sPrefix, false, "A24ProyPrioridad", StringUtil.Str( A24ProyPrioridad, 1, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbProyPrioridad.CurrentValue = StringUtil.Trim( StringUtil.Str( A24ProyPrioridad, 1, 0));
				AssignProp(sPrefix, false, cmbProyPrioridad_Internalname, "Values", cmbProyPrioridad.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// On AJAX requests output is disabled so that the HTML does not mix with the JSON
		/// response. When a redirect is pending, nothing is drawn.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Button states, enablement and caption are set before DrawControls reads them.
				// fix_multi_value_controls runs after the controls are written, and the form is
				// closed last.
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
				RenderHtmlCloseForm1P33( ) ;
			}
		}

		protected void UserMain( )
		{
			standaloneStartupServer( ) ;
		}

		/// <summary>
		/// Writes a modal dialog: a header label, a body with two col-sm-6 columns of fields, a
		/// footer with two buttons, then two labels after the dialog. Page headers are rendered
		/// only at top level.
		/// </summary>
		protected void DrawControls( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				RenderHtmlHeaders( ) ;
			}
			RenderHtmlOpenForm( ) ;
			GxWebStd.gx_div_start( context, divTablemain_Internalname, "TableMain") ;
			GxWebStd.gx_div_start( context, divModal_dialog_Internalname, "modal-dialog modal-lg") ;
			GxWebStd.gx_div_start( context, divModal_content_Internalname, "modal-content") ;
			GxWebStd.gx_div_start( context, divModal_header_Internalname, "modal-header") ;
			GxWebStd.gx_label_ctrl( context, lblTxt_cabecera_Internalname, lblTxt_cabecera_Caption) ;
			GxWebStd.gx_div_end( context) ;
			GxWebStd.gx_div_start( context, divModal_body_Internalname, "modal-body") ;
			GxWebStd.gx_div_start( context, divTable1_Internalname, "row") ;
			GxWebStd.gx_div_start( context, divTable3_Internalname, "col-sm-6") ;
			GxWebStd.gx_single_line_edit( context, edtProyId_Internalname, "Id del Proyecto", A16ProyId, edtProyId_Enabled, "") ;
			GxWebStd.gx_single_line_edit( context, edtProyNom_Internalname, "Proyecto", A20ProyNom, edtProyNom_Enabled, "") ;
			GxWebStd.gx_html_textarea( context, edtProyDes_Internalname, "Descripción", A458ProyDes, edtProyDes_Enabled) ;
			GxWebStd.gx_combobox_ctrl( context, dynProyAreSolId, dynProyAreSolId_Internalname, "Área Solicitante", StringUtil.Trim( StringUtil.Str( A17ProyAreSolId, 10, 0))) ;
			GxWebStd.gx_combobox_ctrl( context, dynProySolPor, dynProySolPor_Internalname, "Solicitado por", StringUtil.RTrim( A476ProySolPor)) ;
			// The client field shows the h18ProyClieId text rather than a numeric id. Its suggest
			// URL points back to this page with gxajaxSuggest_PROYCLIEID, which INITTRN answers.
			GxWebStd.gx_single_line_edit( context, edtProyClieId_Internalname, "Cliente", h18ProyClieId, edtProyClieId_Enabled, formatLink("trnproyectos.aspx") + "?gxajaxSuggest_PROYCLIEID") ;
			GxWebStd.gx_combobox_ctrl( context, dynProyResponsable, dynProyResponsable_Internalname, "Responsable del Proyecto", StringUtil.RTrim( A19ProyResponsable)) ;
			GxWebStd.gx_combobox_ctrl( context, cmbProyEstado, cmbProyEstado_Internalname, "Estado", StringUtil.RTrim( A25ProyEstado)) ;
			GxWebStd.gx_combobox_ctrl( context, cmbProyEdit, cmbProyEdit_Internalname, "Campos Editables", StringUtil.RTrim( A463ProyEdit)) ;
			GxWebStd.gx_single_line_edit( context, edtProyAvance_Internalname, "Avance", StringUtil.LTrimStr( A455ProyAvance, 3, 0), edtProyAvance_Enabled, "") ;
			GxWebStd.gx_combobox_ctrl( context, cmbProyTipoAreaGraf, cmbProyTipoAreaGraf_Internalname, "División Solicitante", StringUtil.RTrim( A27ProyTipoAreaGraf)) ;
			GxWebStd.gx_div_end( context) ;
			GxWebStd.gx_div_start( context, divTable2_Internalname, "col-sm-6") ;
			GxWebStd.gx_combobox_ctrl( context, cmbProyTipo, cmbProyTipo_Internalname, "Tipo de Proyecto", StringUtil.RTrim( A26ProyTipo)) ;
			GxWebStd.gx_combobox_ctrl( context, cmbProyPrioridad, cmbProyPrioridad_Internalname, "Prioridad", StringUtil.Trim( StringUtil.Str( A24ProyPrioridad, 1, 0))) ;
			// All four dates use the "99/99/9999" picture through the context's local formatting.
			GxWebStd.gx_single_line_edit( context, edtProyFchSol_Internalname, "Fecha de Solicitud", context.localUtil.Format( A28ProyFchSol, "99/99/9999"), edtProyFchSol_Enabled, "") ;
			GxWebStd.gx_single_line_edit( context, edtProyFchIni_Internalname, "Fecha de Inicio", context.localUtil.Format( A470ProyFchIni, "99/99/9999"), edtProyFchIni_Enabled, "") ;
			GxWebStd.gx_single_line_edit( context, edtProyFchFin_Internalname, "Fecha Fin", context.localUtil.Format( A22ProyFchFin, "99/99/9999"), edtProyFchFin_Enabled, "") ;
			GxWebStd.gx_single_line_edit( context, edtProyFchRep_Internalname, "Fecha Reprogramada", context.localUtil.Format( A23ProyFchRep, "99/99/9999"), edtProyFchRep_Enabled, "") ;
			// These three div_end calls close the right column, the row and the modal body, in
			// that order.
			GxWebStd.gx_div_end( context) ;
			GxWebStd.gx_div_end( context) ;
			GxWebStd.gx_div_end( context) ;
			GxWebStd.gx_div_start( context, divModal_footer_Internalname, "modal-footer") ;
			// Event names carry sPrefix so that clicks route to this instance when it is embedded.
			// SALIR is always enabled and only its visibility varies, while Confirmar also depends
			// on bttBtn_enter_Enabled.
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "SALIR", sPrefix+"E'SALIR'.", 1, bttBtn_cancel_Visible, "btn btn-default") ;
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", sPrefix+"EENTER.", bttBtn_enter_Enabled, bttBtn_enter_Visible, "btn btn-primary") ;
			// These three div_end calls close the footer, the modal content and the modal dialog.
			GxWebStd.gx_div_end( context) ;
			GxWebStd.gx_div_end( context) ;
			GxWebStd.gx_div_end( context) ;
			// The script and HTML labels sit inside TableMain but outside the modal. The final
			// div_end closes TableMain.
			GxWebStd.gx_label_ctrl( context, lblTxt_script_Internalname, lblTxt_script_Caption) ;
			GxWebStd.gx_label_ctrl( context, lblText_html_Internalname, lblText_html_Caption) ;
			GxWebStd.gx_div_end( context) ;
		}

		/// <summary>
		/// Prepares each request: applies the control properties, routes AJAX calls by their first
		/// parameter, and then sets up the cookie, JS output, meta items, focus and theme.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				entryPointCalled = false;
				// The raw first parameter is kept in gxfirstwebparm_bkp so that it can be restored
				// for ordinary requests after decryption is attempted.
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				// During dispatch of an SPA request, JS output is disabled, and it is re-enabled
				// after the branches.
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				// Each AJAX branch follows the same rule: read its parameters, set the mode, and
				// validate the call. If validation fails, GxWebError is set to 1 and the method
				// returns; otherwise the handler runs and the method returns without the page
				// setup below.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( ));
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// nDynComponent stays 1 after this branch, which makes webExecute skip Draw.
					// The parameters are read in a fixed order: component prefix, subfile prefix,
					// project id, then mode.
					nDynComponent = 1;
					sCompPrefix = GetNextPar( );
					sSFPrefix = GetNextPar( );
					AV7ProyId = GetNextPar( );
					AssignAttri(sPrefix, false, "AV7ProyId", AV7ProyId);
					Gx_mode = GetNextPar( );
					AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
					setjustcreated();
					componentprepare(new Object[] {sCompPrefix,sSFPrefix,AV7ProyId,Gx_mode});
					componentstart( );
					context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
					componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
					return  ;
				}
				// Answers the client-field suggestion. The typed text is read into ProyClie before
				// the call is validated.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_PROYCLIEID") == 0 )
				{
					A457ProyClie = GetNextPar( );
					n457ProyClie = false;
					AssignAttri(sPrefix, false, "A457ProyClie", A457ProyClie);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXSGAPROYCLIEID1P0( A457ProyClie) ;
					return  ;
				}
				// Receives the displayed client value that h18ProyClieId holds and hands it to the
				// hide-code handler.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxHideCode_PROYCLIEID") == 0 )
				{
					h18ProyClieId = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXHCAPROYCLIEID1P33( h18ProyClieId) ;
					return  ;
				}
				// Rebuilds the area combo list. This branch reads no parameter.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_PROYARESOLID") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLAPROYARESOLID1P33( ) ;
					return  ;
				}
				// The Solicitado por list is built from the area id sent as the next parameter,
				// which is parsed with "." as the decimal point.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_PROYSOLPOR") == 0 )
				{
					A17ProyAreSolId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					n17ProyAreSolId = false;
					AssignAttri(sPrefix, false, "A17ProyAreSolId", StringUtil.LTrimStr( A17ProyAreSolId, 10, 0));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLAPROYSOLPOR1P33( A17ProyAreSolId) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_PROYRESPONSABLE") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLAPROYRESPONSABLE1P33( ) ;
					return  ;
				}
				// The aggregate-select calls are keyed by project id and by state, respectively.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel11_PROYRESPHTML") == 0 )
				{
					A16ProyId = GetNextPar( );
					AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GX11ASAPROYRESPHTML1P33( A16ProyId) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel15_PROYESTADOHTML") == 0 )
				{
					A25ProyEstado = GetNextPar( );
					n25ProyEstado = false;
					AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GX15ASAPROYESTADOHTML1P33( A25ProyEstado) ;
					return  ;
				}
				// The gxLoad actions each read one key, parse it or take it as text, and pass it
				// on. gxLoad_46 and gxLoad_47 are both keyed by ProyResponsable.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_42") == 0 )
				{
					A18ProyClieId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					n18ProyClieId = false;
					AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_42 (A18ProyClieId) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_43") == 0 )
				{
					A17ProyAreSolId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					n17ProyAreSolId = false;
					AssignAttri(sPrefix, false, "A17ProyAreSolId", StringUtil.LTrimStr( A17ProyAreSolId, 10, 0));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_43 (A17ProyAreSolId) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_44") == 0 )
				{
					A27ProyTipoAreaGraf = GetNextPar( );
					n27ProyTipoAreaGraf = false;
					AssignAttri(sPrefix, false, "A27ProyTipoAreaGraf", A27ProyTipoAreaGraf);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_44 (A27ProyTipoAreaGraf) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_45") == 0 )
				{
					A25ProyEstado = GetNextPar( );
					n25ProyEstado = false;
					AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_45 (A25ProyEstado) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_46") == 0 )
				{
					A19ProyResponsable = GetNextPar( );
					n19ProyResponsable = false;
					AssignAttri(sPrefix, false, "A19ProyResponsable", A19ProyResponsable);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_46 (A19ProyResponsable) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_47") == 0 )
				{
					A19ProyResponsable = GetNextPar( );
					n19ProyResponsable = false;
					AssignAttri(sPrefix, false, "A19ProyResponsable", A19ProyResponsable);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_47 (A19ProyResponsable) ;
					return  ;
				}
				// An event request validates as an AJAX call, and the next parameter becomes the
				// event name. gxfullajaxEvt does the same without setting event mode.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					// An ordinary request validates with false, and the raw first parameter is
					// restored.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
			// When no GX_SESSION_ID cookie exists at top level, one is created that holds the
			// encryption key encrypted with the server key. GXKey is then decrypted from the
			// cookie with the server key.
			if ( ( StringUtil.Len( sPrefix) == 0 ) && string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The current JS output state is remembered, so that init_web_controls runs with JS
			// output off for SPA requests, and output is turned back on only if it was on before.
			toggleJsOutput = isJsOutputEnabled( );
			if ( ( StringUtil.Len( sPrefix) == 0 ) && context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_web_controls( ) ;
			if ( ( StringUtil.Len( sPrefix) == 0 ) && toggleJsOutput && context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				if ( ! context.isSpaRequest( ) )
				{
					// The generator and description meta items are added only for full-page,
					// non-SPA responses.
					Form.Meta.addItem("generator", "GeneXus .NET Core 16_0_8-139369", 0) ;
					Form.Meta.addItem("description", "Datos del Proyecto", 0) ;
				}
				// The redirect location, user-return flag and handled flag are reset on each
				// request.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( ( StringUtil.Len( sPrefix) == 0 ) )
				{
					// The posted event name is read into sXEvt.
					sXEvt = cgiGet( "_EventName");
					if ( ! ( GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
					{
					}
				}
				// At top level the component is not served as a standalone page: unless this is a
				// dyncomponent request, it answers with 404. The 404 also sets GxWebError, so
				// webExecute skips UserMain and Draw.
				if ( nDynComponent == 0 )
				{
					context.HttpContext.Response.StatusCode = 404; GXUtil.WriteLog("send_http_error_code " + 404);
					GxWebError = 1;
				}
			}
			// Focus goes to the project id field and is sent to the client, and the error flag is
			// cleared for this request.
			GX_FocusControl = edtProyId_Internalname;
			AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			if ( ( StringUtil.Len( sPrefix) == 0 ) )
			{
				this.context.SetDefaultTheme("TemaAdminLTE");
			}
			// When the context reports no local storage support, the current URL is pushed onto
			// the context.
			if ( ( StringUtil.Len( sPrefix) == 0 ) && ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}
	}
}
