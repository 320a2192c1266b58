/*
 * Server-side field validation for a project form. init_web_controls names the combo controls and
 * fills their fixed item lists. The mode helpers test Gx_mode, and each public Valid_ handler runs
 * when its field changes. Every handler first re-reads the area, solicited-by and responsible
 * dynamic combos into their attributes. It then does its own checks: cursor lookups that treat
 * status 101 as no row found, messages with AnyError set to 1 and focus moved to the field, and
 * derived values sent back with AssignAttri. Every handler ends by calling dynload_actions,
 * directly or through Valid_Dynctrls1P33.
 */
using GeneXus;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs
{
	public partial class trnproyectos : GXWebComponent
	{
		/// <summary>
		/// Gives each combo its control name and item list. Only the state combo gets a default: an
		/// empty or blank A25ProyEstado becomes "1" with its null flag cleared and sent to the
		/// client. The other ItemCount checks have empty bodies, so those combos keep whatever
		/// value their attributes already hold.
		/// </summary>
		protected void init_web_controls( )
		{
			dynProyAreSolId.Name = "PROYARESOLID";
			dynProyAreSolId.WebTags = "";
			dynProySolPor.Name = "PROYSOLPOR";
			dynProySolPor.WebTags = "";
			dynProyResponsable.Name = "PROYRESPONSABLE";
			dynProyResponsable.WebTags = "";
			cmbProyEstado.Name = "PROYESTADO";
			cmbProyEstado.WebTags = "";
			// The empty key lets the state be left blank; Valid_Proyestado accepts a blank state
			// as in range and skips the foreign-key error for it.
			cmbProyEstado.addItem("", "(Ninguno)", 0);
			cmbProyEstado.addItem("1", "Idea-Concepto", 0);
			cmbProyEstado.addItem("2", "Analisis", 0);
			cmbProyEstado.addItem("3", "Pendiente Sentinel", 0);
			cmbProyEstado.addItem("4", "En Progreso", 0);
			cmbProyEstado.addItem("5", "Pruebas", 0);
			cmbProyEstado.addItem("6", "Levantar Observaciones", 0);
			cmbProyEstado.addItem("7", "Finalizado", 0);
			cmbProyEstado.addItem("8", "Standby", 0);
			cmbProyEstado.addItem("9", "Cancelado", 0);
			cmbProyEstado.addItem("A", "Pendiente Proveedor", 0);
			cmbProyEstado.addItem("B", "Programado", 0);
			if ( cmbProyEstado.ItemCount > 0 )
			{
				// RTrim makes an all-space state count as empty, so "  " also gets the default
				// "1".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) )
				{
					A25ProyEstado = "1";
					n25ProyEstado = false;
					AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
				}
			}
			cmbProyEdit.Name = "PROYEDIT";
			cmbProyEdit.WebTags = "";
			cmbProyEdit.addItem("S", "Si", 0);
			cmbProyEdit.addItem("N", "No", 0);
			if ( cmbProyEdit.ItemCount > 0 )
			{
			}
			cmbProyTipoAreaGraf.Name = "PROYTIPOAREAGRAF";
			cmbProyTipoAreaGraf.WebTags = "";
			cmbProyTipoAreaGraf.addItem("", "[--Seleccionar--]", 0);
			cmbProyTipoAreaGraf.addItem("FIN", "[FINANCIERO]", 0);
			cmbProyTipoAreaGraf.addItem("BAN", "[BANCA]", 0);
			cmbProyTipoAreaGraf.addItem("COM", "[COMERCIAL]", 0);
			cmbProyTipoAreaGraf.addItem("COR", "[CORPORATIVO]", 0);
			cmbProyTipoAreaGraf.addItem("B2C", "[B2C]", 0);
			cmbProyTipoAreaGraf.addItem("TI", "[TI]", 0);
			cmbProyTipoAreaGraf.addItem("OTR", "[OTROS]", 0);
			if ( cmbProyTipoAreaGraf.ItemCount > 0 )
			{
			}
			cmbProyTipo.Name = "PROYTIPO";
			cmbProyTipo.WebTags = "";
			cmbProyTipo.addItem("", "(Ninguno)", 0);
			cmbProyTipo.addItem("P", "Proyecto", 0);
			cmbProyTipo.addItem("R", "Requerimiento", 0);
			cmbProyTipo.addItem("T", "Tarea Cotidiana", 0);
			if ( cmbProyTipo.ItemCount > 0 )
			{
			}
			cmbProyPrioridad.Name = "PROYPRIORIDAD";
			cmbProyPrioridad.WebTags = "";
			// The none option for priority is keyed "0", built from Str(0,1,0) and trimmed, not an
			// empty string. The real keys run from high to low: 3 Alta, 2 Media, 1 Baja.
			cmbProyPrioridad.addItem(StringUtil.Trim( StringUtil.Str( 0, 1, 0)), "(Ninguno)", 0);
			cmbProyPrioridad.addItem("3", "Alta", 0);
			cmbProyPrioridad.addItem("2", "Media", 0);
			cmbProyPrioridad.addItem("1", "Baja", 0);
			if ( cmbProyPrioridad.ItemCount > 0 )
			{
			}
		}

		/// <summary>
		/// Each mode helper does an exact string compare against one code. A Gx_mode outside INS,
		/// DLT, UPD and DSP makes all four return false.
		/// </summary>
		protected bool IsIns( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
		}

		public void Valid_Proyid( )
		{
			// The opening block recurs in every handler. It copies the area, solicited-by and
			// responsible combos' CurrentValue into their attributes and clears their null flags,
			// so the checks below use what the client has selected. The area text is parsed to a
			// long with "." as the decimal separator.
			n17ProyAreSolId = false;
			A17ProyAreSolId = (long)(NumberUtil.Val( dynProyAreSolId.CurrentValue, "."));
			n17ProyAreSolId = false;
			n476ProySolPor = false;
			A476ProySolPor = dynProySolPor.CurrentValue;
			n476ProySolPor = false;
			n19ProyResponsable = false;
			A19ProyResponsable = dynProyResponsable.CurrentValue;
			n19ProyResponsable = false;
			// GXt_char1 is a temporary for the out parameter. It is seeded with the current HTML,
			// and the procedure's result is then copied into A485ProyRespHTML.
			GXt_char1 = A485ProyRespHTML;
			// The responsible HTML is fetched before the empty-id test, so the procedure runs even
			// for a blank id. Only A485ProyRespHTML is pushed back to the client.
			new prc_act_get_responsables_proy(context ).execute(  A16ProyId, out  GXt_char1) ;
			A485ProyRespHTML = GXt_char1;
			// A blank or all-space id adds the message, sets AnyError to 1 and moves focus to the
			// id field. Execution continues afterwards.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A16ProyId)) )
			{
				GX_msglist.addItem("Ingrese el Id del Proyecto", 1, "PROYID");
				AnyError = 1;
				GX_FocusControl = edtProyId_Internalname;
			}
			/* Execute user subroutine: GXDLAVALUES1P0 */
			dynload_actions( ) ;
			AssignAttri(sPrefix, false, "A485ProyRespHTML", A485ProyRespHTML);
		}

		/// <summary>
		/// Validates the project name with two independent checks, so both messages can be added
		/// for the same input.
		/// </summary>
		public void Valid_Proynom( )
		{
			n20ProyNom = false;
			n17ProyAreSolId = false;
			A17ProyAreSolId = (long)(NumberUtil.Val( dynProyAreSolId.CurrentValue, "."));
			n17ProyAreSolId = false;
			n476ProySolPor = false;
			A476ProySolPor = dynProySolPor.CurrentValue;
			n476ProySolPor = false;
			n19ProyResponsable = false;
			A19ProyResponsable = dynProyResponsable.CurrentValue;
			n19ProyResponsable = false;
			// Cursor 41 is executed with the name's null flag, the name and the project id. Any
			// status other than 101 means a matching row came back, and it is reported with
			// message GXM_1004 for "Proyecto".
			pr_default.execute(41, new Object[] {n20ProyNom, A20ProyNom, A16ProyId});
			if ( (pr_default.getStatus(41) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {"Proyecto"}), 1, "PROYNOM");
				AnyError = 1;
				GX_FocusControl = edtProyNom_Internalname;
			}
			// The cursor is closed right after its status is read, before the empty-name test.
			pr_default.close(41);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A20ProyNom)) )
			{
				GX_msglist.addItem("Ingrese el Proyecto", 1, "PROYNOM");
				AnyError = 1;
				GX_FocusControl = edtProyNom_Internalname;
			}
			/* Execute user subroutine: GXDLAVALUES1P0 */
			dynload_actions( ) ;
		}

		/// <summary>
		/// Checks that the chosen area exists, pulls its description, then rebuilds the
		/// solicited-by combo for that area and makes the current selection fit the new list.
		/// </summary>
		public void Valid_Proyaresolid( )
		{
			n17ProyAreSolId = false;
			A17ProyAreSolId = (long)(NumberUtil.Val( dynProyAreSolId.CurrentValue, "."));
			n17ProyAreSolId = false;
			n476ProySolPor = false;
			A476ProySolPor = dynProySolPor.CurrentValue;
			n476ProySolPor = false;
			n19ProyResponsable = false;
			A19ProyResponsable = dynProyResponsable.CurrentValue;
			n19ProyResponsable = false;
			n454ProyAreSol = false;
			/* Using cursor T001P44 */
			pr_default.execute(42, new Object[] {n17ProyAreSolId, A17ProyAreSolId});
			// A missing row is an error only for a non-zero area. An area of 0 passes without a
			// message.
			if ( (pr_default.getStatus(42) == 101) )
			{
				if ( ! ( (0==A17ProyAreSolId) ) )
				{
					GX_msglist.addItem("No existe 'Area'.", "ForeignKeyNotFound", 1, "PROYARESOLID");
					AnyError = 1;
					GX_FocusControl = dynProyAreSolId_Internalname;
				}
			}
			// The description is copied from the cursor buffer after the status test, whether or
			// not a row was found.
			A454ProyAreSol = T001P44_A454ProyAreSol[0];
			n454ProyAreSol = T001P44_n454ProyAreSol[0];
			pr_default.close(42);
			// The solicited-by list is refilled from the selected area before dynload_actions
			// runs. getValidValue then adjusts A476ProySolPor against that new list.
			GXAPROYSOLPOR_html1P33( A17ProyAreSolId) ;
			/* Execute user subroutine: GXDLAVALUES1P0 */
			dynload_actions( ) ;
			if ( dynProySolPor.ItemCount > 0 )
			{
				A476ProySolPor = dynProySolPor.getValidValue(A476ProySolPor);
				n476ProySolPor = false;
			}
			// On an Ajax request the combo's value is set here. It is set again below for every
			// request, just before the rebuilt list is sent as the combo's "Values" property.
			if ( context.isAjaxRequest( ) )
			{
				dynProySolPor.CurrentValue = StringUtil.RTrim( A476ProySolPor);
			}
			/*  Sending validation outputs */
			AssignAttri(sPrefix, false, "A454ProyAreSol", A454ProyAreSol);
			AssignAttri(sPrefix, false, "A476ProySolPor", A476ProySolPor);
			dynProySolPor.CurrentValue = StringUtil.RTrim( A476ProySolPor);
			AssignProp(sPrefix, false, dynProySolPor_Internalname, "Values", dynProySolPor.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Resolves the client, which is typed as a description in h18ProyClieId, to the numeric
		/// key A18ProyClieId. It reports ambiguity or a missing client, then sends the key, the
		/// description and the typed text back.
		/// </summary>
		public void Valid_Proyclieid( )
		{
			n18ProyClieId = false;
			n17ProyAreSolId = false;
			A17ProyAreSolId = (long)(NumberUtil.Val( dynProyAreSolId.CurrentValue, "."));
			n17ProyAreSolId = false;
			n476ProySolPor = false;
			A476ProySolPor = dynProySolPor.CurrentValue;
			n476ProySolPor = false;
			n19ProyResponsable = false;
			A19ProyResponsable = dynProyResponsable.CurrentValue;
			n19ProyResponsable = false;
			n457ProyClie = false;
			// A blank description sets the key to 0 and the null flag to true, because 0==0. The
			// cursor-44 check below then raises no error.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( h18ProyClieId)) )
			{
				A18ProyClieId = 0;
				n18ProyClieId = false;
				n18ProyClieId = ((0==A18ProyClieId) ? true : false);
			}
			else
			{
				A457ProyClie = h18ProyClieId;
				n457ProyClie = false;
				/* Using cursor T001P45 */
				pr_default.execute(43, new Object[] {n457ProyClie, A457ProyClie});
				A18ProyClieId = T001P45_A18ProyClieId[0];
				n18ProyClieId = T001P45_n18ProyClieId[0];
				A18ProyClieId = T001P45_A18ProyClieId[0];
				n18ProyClieId = T001P45_n18ProyClieId[0];
				// When a first row was found, a second read is made. Any second row means the
				// description matches more than one client, and the ambiguous message is shown.
				if ( (pr_default.getStatus(43) != 101) )
				{
					pr_default.readNext(43);
					if ( (pr_default.getStatus(43) != 101) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Cliente"}), 1, "PROYCLIEID");
						AnyError = 1;
						GX_FocusControl = edtProyClieId_Internalname;
					}
				}
				else
				{
					// When nothing matched, the key keeps whatever the buffer held, and the null
					// flag is set only when that key is 0.
					n18ProyClieId = ((0==A18ProyClieId) ? true : false);
				}
				pr_default.close(43);
			}
			AssignAttri(sPrefix, false, "h18ProyClieId", h18ProyClieId);
			/* Using cursor T001P46 */
			pr_default.execute(44, new Object[] {n18ProyClieId, A18ProyClieId});
			if ( (pr_default.getStatus(44) == 101) )
			{
				if ( ! ( ( (0==A18ProyClieId) ) && String.IsNullOrEmpty(StringUtil.RTrim( A457ProyClie)) || ( (0==A18ProyClieId) ) && ( n18ProyClieId ) ) )
				{
					GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "PROYCLIEID");
					AnyError = 1;
					GX_FocusControl = edtProyClieId_Internalname;
				}
			}
			// The description is reloaded from cursor 44, so A457ProyClie shows the stored name
			// for the resolved key rather than the typed text.
			A457ProyClie = T001P46_A457ProyClie[0];
			n457ProyClie = T001P46_n457ProyClie[0];
			pr_default.close(44);
			/* Execute user subroutine: GXDLAVALUES1P0 */
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrim( StringUtil.NToC( A18ProyClieId, 10, 0, ".", "")));
			AssignAttri(sPrefix, false, "A457ProyClie", A457ProyClie);
			AssignAttri(sPrefix, false, "h18ProyClieId", h18ProyClieId);
		}

		/// <summary>
		/// Looks up the responsible user twice by the same key. Cursor 45 gives the full name and
		/// cursor 46 gives the first name and both surnames. From these it builds initials, a badge
		/// HTML fragment and a short display name.
		/// </summary>
		public void Valid_Proyresponsable( )
		{
			n478ProyOrgCUseNom = false;
			n479ProyOrgCUseApePat = false;
			n483ProyOrgCUsuNomC = false;
			n17ProyAreSolId = false;
			A17ProyAreSolId = (long)(NumberUtil.Val( dynProyAreSolId.CurrentValue, "."));
			n17ProyAreSolId = false;
			n476ProySolPor = false;
			A476ProySolPor = dynProySolPor.CurrentValue;
			n476ProySolPor = false;
			n19ProyResponsable = false;
			A19ProyResponsable = dynProyResponsable.CurrentValue;
			n19ProyResponsable = false;
			n480ProyOrgCUseApeMat = false;
			/* Using cursor T001P47 */
			pr_default.execute(45, new Object[] {n19ProyResponsable, A19ProyResponsable});
			// Both lookups apply the same rule: a missing row is an error only when the
			// responsible key is non-blank.
			if ( (pr_default.getStatus(45) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A19ProyResponsable)) ) )
				{
					GX_msglist.addItem("No existe 'Responsable del Proyecto'.", "ForeignKeyNotFound", 1, "PROYRESPONSABLE");
					AnyError = 1;
					GX_FocusControl = dynProyResponsable_Internalname;
				}
			}
			A483ProyOrgCUsuNomC = T001P47_A483ProyOrgCUsuNomC[0];
			n483ProyOrgCUsuNomC = T001P47_n483ProyOrgCUsuNomC[0];
			pr_default.close(45);
			/* Using cursor T001P48 */
			pr_default.execute(46, new Object[] {n19ProyResponsable, A19ProyResponsable});
			if ( (pr_default.getStatus(46) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A19ProyResponsable)) ) )
				{
					GX_msglist.addItem("No existe 'Responsable del Proyecto'.", "ForeignKeyNotFound", 1, "PROYRESPONSABLE");
					AnyError = 1;
					GX_FocusControl = dynProyResponsable_Internalname;
				}
			}
			A478ProyOrgCUseNom = T001P48_A478ProyOrgCUseNom[0];
			n478ProyOrgCUseNom = T001P48_n478ProyOrgCUseNom[0];
			A479ProyOrgCUseApePat = T001P48_A479ProyOrgCUseApePat[0];
			n479ProyOrgCUseApePat = T001P48_n479ProyOrgCUseApePat[0];
			A480ProyOrgCUseApeMat = T001P48_A480ProyOrgCUseApeMat[0];
			n480ProyOrgCUseApeMat = T001P48_n480ProyOrgCUseApeMat[0];
			pr_default.close(46);
			// StringUtil.Substring is 1-based, so the initials are the first letter of the first
			// name plus the first letter of the paternal surname. For example, "Ana" and "Perez"
			// give "AP".
			A482ProyOrgCUsuIniciales = StringUtil.Substring( A478ProyOrgCUseNom, 1, 1) + StringUtil.Substring( A479ProyOrgCUseApePat, 1, 1);
			// The badge is a div with the full name as its title attribute and the initials as its
			// text.
			A487ProyResponsableHTML = "<div class=\"css_act_miembro\" title=\"" + A483ProyOrgCUsuNomC + "\">" + A482ProyOrgCUsuIniciales + "</div>";
			// The short name is the first name cut to 10 characters and trimmed, a space, then the
			// surname's initial and a dot. For example, "Maximiliano" and "Perez" give "Maximilian
			// P."
			A477ProyNomUsuSel = StringUtil.Trim( StringUtil.Substring( A478ProyOrgCUseNom, 1, 10)) + " " + StringUtil.Trim( StringUtil.Substring( A479ProyOrgCUseApePat, 1, 1)) + ".";
			/* Execute user subroutine: GXDLAVALUES1P0 */
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri(sPrefix, false, "A483ProyOrgCUsuNomC", A483ProyOrgCUsuNomC);
			AssignAttri(sPrefix, false, "A478ProyOrgCUseNom", StringUtil.RTrim( A478ProyOrgCUseNom));
			AssignAttri(sPrefix, false, "A479ProyOrgCUseApePat", StringUtil.RTrim( A479ProyOrgCUseApePat));
			AssignAttri(sPrefix, false, "A480ProyOrgCUseApeMat", StringUtil.RTrim( A480ProyOrgCUseApeMat));
			AssignAttri(sPrefix, false, "A482ProyOrgCUsuIniciales", A482ProyOrgCUsuIniciales);
			AssignAttri(sPrefix, false, "A487ProyResponsableHTML", A487ProyResponsableHTML);
			AssignAttri(sPrefix, false, "A477ProyNomUsuSel", A477ProyNomUsuSel);
		}

		/// <summary>
		/// Validates the state by a lookup and a range check, loads the state's name, description
		/// and color fields, and builds the colored state HTML.
		/// </summary>
		public void Valid_Proyestado( )
		{
			n25ProyEstado = false;
			A25ProyEstado = cmbProyEstado.CurrentValue;
			n25ProyEstado = false;
			n17ProyAreSolId = false;
			A17ProyAreSolId = (long)(NumberUtil.Val( dynProyAreSolId.CurrentValue, "."));
			n17ProyAreSolId = false;
			n476ProySolPor = false;
			A476ProySolPor = dynProySolPor.CurrentValue;
			n476ProySolPor = false;
			n19ProyResponsable = false;
			A19ProyResponsable = dynProyResponsable.CurrentValue;
			n19ProyResponsable = false;
			n468ProyEstNom = false;
			n467ProyEstDesc = false;
			n465ProyEstCol = false;
			n466ProyEstCon = false;
			/* Using cursor T001P49 */
			pr_default.execute(47, new Object[] {n25ProyEstado, A25ProyEstado});
			// A blank state skips the foreign-key error. A non-blank code with no row adds the
			// error, and the fields are still copied from the cursor buffer afterwards.
			if ( (pr_default.getStatus(47) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) ) )
				{
					GX_msglist.addItem("No existe 'subtipo_estados'.", "ForeignKeyNotFound", 1, "PROYESTADO");
					AnyError = 1;
					GX_FocusControl = cmbProyEstado_Internalname;
				}
			}
			A468ProyEstNom = T001P49_A468ProyEstNom[0];
			n468ProyEstNom = T001P49_n468ProyEstNom[0];
			A467ProyEstDesc = T001P49_A467ProyEstDesc[0];
			n467ProyEstDesc = T001P49_n467ProyEstDesc[0];
			A465ProyEstCol = T001P49_A465ProyEstCol[0];
			n465ProyEstCol = T001P49_n465ProyEstCol[0];
			A466ProyEstCon = T001P49_A466ProyEstCon[0];
			n466ProyEstCon = T001P49_n466ProyEstCon[0];
			pr_default.close(47);
			// Accepted codes are "1" to "9", "A", "B" and blank, which match the combo items set
			// in init_web_controls. Anything else adds an OutOfRange message.
			if ( ! ( (StringUtil.StrCmp(A25ProyEstado, "1")==0) || (StringUtil.StrCmp(A25ProyEstado, "2")==0) || (StringUtil.StrCmp(A25ProyEstado, "3")==0) || (StringUtil.StrCmp(A25ProyEstado, "4")==0) || (StringUtil.StrCmp(A25ProyEstado, "5")==0) || (StringUtil.StrCmp(A25ProyEstado, "6")==0) || (StringUtil.StrCmp(A25ProyEstado, "7")==0) || (StringUtil.StrCmp(A25ProyEstado, "8")==0) || (StringUtil.StrCmp(A25ProyEstado, "9")==0) || (StringUtil.StrCmp(A25ProyEstado, "A")==0) || (StringUtil.StrCmp(A25ProyEstado, "B")==0) || String.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) ) )
			{
				GX_msglist.addItem("Campo Estado fuera de rango", "OutOfRange", 1, "PROYESTADO");
				AnyError = 1;
				GX_FocusControl = cmbProyEstado_Internalname;
			}
			// Every accepted code, blank included, builds the same fragment. The color comes from
			// prc_get_color_estado prefixed with "#", and the text from
			// gxdomainestadoproyecto.getDescription. For example, "4" gives a div whose style is
			// "color: #" plus the returned color, wrapping that code's description.
			if ( StringUtil.StrCmp(A25ProyEstado, "1") == 0 )
			{
				GXt_char1 = A464ProyEstadoHTML;
				new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
				A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
			}
			else if ( StringUtil.StrCmp(A25ProyEstado, "2") == 0 )
			{
				GXt_char1 = A464ProyEstadoHTML;
				new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
				A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
			}
			else if ( StringUtil.StrCmp(A25ProyEstado, "3") == 0 )
			{
				GXt_char1 = A464ProyEstadoHTML;
				new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
				A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
			}
			else if ( StringUtil.StrCmp(A25ProyEstado, "A") == 0 )
			{
				GXt_char1 = A464ProyEstadoHTML;
				new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
				A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
			}
			else if ( StringUtil.StrCmp(A25ProyEstado, "B") == 0 )
			{
				GXt_char1 = A464ProyEstadoHTML;
				new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
				A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
			}
			else if ( StringUtil.StrCmp(A25ProyEstado, "4") == 0 )
			{
				GXt_char1 = A464ProyEstadoHTML;
				new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
				A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
			}
			else if ( StringUtil.StrCmp(A25ProyEstado, "5") == 0 )
			{
				GXt_char1 = A464ProyEstadoHTML;
				new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
				A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
			}
			else if ( StringUtil.StrCmp(A25ProyEstado, "6") == 0 )
			{
				GXt_char1 = A464ProyEstadoHTML;
				new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
				A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + " ;\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
			}
			else if ( StringUtil.StrCmp(A25ProyEstado, "7") == 0 )
			{
				GXt_char1 = A464ProyEstadoHTML;
				new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
				A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + " ;\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
			}
			else if ( StringUtil.StrCmp(A25ProyEstado, "8") == 0 )
			{
				GXt_char1 = A464ProyEstadoHTML;
				new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
				A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
			}
			else if ( StringUtil.StrCmp(A25ProyEstado, "9") == 0 )
			{
				GXt_char1 = A464ProyEstadoHTML;
				new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
				A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
			}
			else if ( String.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) )
			{
				GXt_char1 = A464ProyEstadoHTML;
				new prc_get_color_estado(context ).execute(  A25ProyEstado, out  GXt_char1) ;
				A464ProyEstadoHTML = "<div Class=\"css_act_est_proy\" style=\"color: #" + GXt_char1 + ";\">" + gxdomainestadoproyecto.getDescription(context,A25ProyEstado) + "</div>";
			}
			else
			{
				// Only an out-of-range code reaches this branch. It clears the HTML, so no stale
				// badge is sent back.
				A464ProyEstadoHTML = "";
			}
			/* Execute user subroutine: GXDLAVALUES1P0 */
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri(sPrefix, false, "A468ProyEstNom", A468ProyEstNom);
			AssignAttri(sPrefix, false, "A467ProyEstDesc", A467ProyEstDesc);
			AssignAttri(sPrefix, false, "A465ProyEstCol", A465ProyEstCol);
			AssignAttri(sPrefix, false, "A466ProyEstCon", A466ProyEstCon);
			AssignAttri(sPrefix, false, "A464ProyEstadoHTML", A464ProyEstadoHTML);
		}

		/// <summary>
		/// Handler for the 'Salir' event. It delegates to subroutine S112 and checks returnInSub,
		/// the flag a subroutine sets to stop the steps that follow it.
		/// </summary>
		protected void E111P33( )
		{
			/* 'Salir' Routine */
			S112 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// These fields have no checks of their own. Changing any of them still resyncs the three
		/// dynamic combos and runs dynload_actions through the shared method.
		/// </summary>
		public void Valid_Proysolpor( ) { Valid_Dynctrls1P33( ) ; }
		public void Valid_Proyedit( ) { Valid_Dynctrls1P33( ) ; }
		public void Valid_Proyavance( ) { Valid_Dynctrls1P33( ) ; }
		public void Valid_Proytipo( ) { Valid_Dynctrls1P33( ) ; }
		public void Valid_Proyprioridad( ) { Valid_Dynctrls1P33( ) ; }
		public void Valid_Proyfchsol( ) { Valid_Dynctrls1P33( ) ; }
		public void Valid_Proyfchini( ) { Valid_Dynctrls1P33( ) ; }
		public void Valid_Proyfchfin( ) { Valid_Dynctrls1P33( ) ; }

		/// <summary>
		/// The shared resync used by fields without their own checks. It holds only the common
		/// combo-to-attribute copy and the dynload_actions call, with no lookups, messages or
		/// outputs.
		/// </summary>
		private void Valid_Dynctrls1P33( )
		{
			n17ProyAreSolId = false;
			A17ProyAreSolId = (long)(NumberUtil.Val( dynProyAreSolId.CurrentValue, "."));
			n17ProyAreSolId = false;
			n476ProySolPor = false;
			A476ProySolPor = dynProySolPor.CurrentValue;
			n476ProySolPor = false;
			n19ProyResponsable = false;
			A19ProyResponsable = dynProyResponsable.CurrentValue;
			n19ProyResponsable = false;
			/* Execute user subroutine: GXDLAVALUES1P0 */
			dynload_actions( ) ;
		}
	}
}
