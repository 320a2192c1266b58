/*
 * Resets this web component's working state before it handles a request, then wires up the
 * data-store providers that fill that state from the database. Most string fields become empty,
 * date fields become DateTime.MinValue, and each query output slot becomes a fresh one-element
 * array. Those arrays are then grouped, one Object[] per statement, and handed to the pr_default
 * provider. The provider writes fetched row values into element 0 of each array, where other parts
 * of the partial class read them. Last, the program name and description are set, and ProyEstado
 * and ProyEstReg get their starting values in every copy of those fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class trnproyectos : GXWebComponent
	{
		/// <summary>
		/// Because the arrays below are created anew on every call, a second call drops any
		/// references held to the earlier buffers. Only the single-element arrays registered in the
		/// pr_default groups are filled by that provider. The other fields keep the values set here
		/// until other code assigns them.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as "" rather than null, so later concatenation and comparison do not
			// need null checks. The same holds for every other string reset in this method.
			sPrefix = "";
			// The wcpO-prefixed pair shares its suffixes with AV7ProyId and Gx_mode, which are
			// declared below. Both start empty, so before anything else assigns them they compare
			// equal to any other empty string.
			wcpOAV7ProyId = "";
			wcpOGx_mode = "";
			// The Z-prefixed fields mirror the A-prefixed record fields further down, using the
			// same numeric suffix and name. Each Z copy is reset here so that no values are left
			// over from a previous record.
			Z16ProyId = "";
			Z477ProyNomUsuSel = "";
			Z490ProyUsuReg = "";
			// DateTime.MinValue is the reset value for every date field in this method, and it
			// also fills each DateTime buffer array. Code that checks whether a date is set has to
			// compare against this value, because a DateTime field cannot hold null.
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
			Z453ProyAdj = "";
			Z26ProyTipo = "";
			Z474ProyMercado = "";
			Z21ProyEstReg = "";
			Z27ProyTipoAreaGraf = "";
			Z25ProyEstado = "";
			Z19ProyResponsable = "";
			// O25ProyEstado is a third copy of the ProyEstado column, next to the A and Z copies.
			// It is cleared here and set to "1" near the end of the method, together with the i
			// copy.
			O25ProyEstado = "";
			// The buffers that hold the command text and the raw first web parameter start empty.
			// gxfirstwebparm_bkp is reset at the same time, so it never keeps a value from an
			// earlier request.
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// A457ProyClie is a display column that has no Z twin in this group. Its Z457ProyClie
			// copy is cleared further down, in the block of lookup columns.
			A457ProyClie = "";
			// h18ProyClieId is a string, while the ProyClieId column is a long. Zh18ProyClieId,
			// reset further down, is its companion and is also a string.
			h18ProyClieId = "";
			A16ProyId = "";
			A25ProyEstado = "";
			A27ProyTipoAreaGraf = "";
			A19ProyResponsable = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is created on each initialize, so form-level settings from an
			// earlier use are discarded.
			Form = new GXWebForm();
			sXEvt = "";
			GX_FocusControl = "";
			A476ProySolPor = "";
			A463ProyEdit = "";
			A26ProyTipo = "";
			// Each control's Jsonclick string starts empty. The Caption and Internalname strings
			// declared for the same controls are not assigned in this method.
			lblTxt_cabecera_Jsonclick = "";
			TempTags = "";
			A20ProyNom = "";
			A458ProyDes = "";
			ClassString = "";
			StyleString = "";
			// These four dates are the A copies of ProyFchSol, ProyFchIni, ProyFchFin and
			// ProyFchRep. Their Z copies are reset earlier with the same MinValue, so A and Z
			// compare equal after initialization.
			A28ProyFchSol = DateTime.MinValue;
			A470ProyFchIni = DateTime.MinValue;
			A22ProyFchFin = DateTime.MinValue;
			A23ProyFchRep = DateTime.MinValue;
			bttBtn_cancel_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			lblTxt_script_Jsonclick = "";
			lblText_html_Jsonclick = "";
			A490ProyUsuReg = "";
			A472ProyFchReg = DateTime.MinValue;
			A489ProyUsuMod = "";
			A471ProyFchMod = DateTime.MinValue;
			A488ProyTema = "";
			A453ProyAdj = "";
			A474ProyMercado = "";
			A21ProyEstReg = "";
			A477ProyNomUsuSel = "";
			A478ProyOrgCUseNom = "";
			A479ProyOrgCUseApePat = "";
			A482ProyOrgCUsuIniciales = "";
			A485ProyRespHTML = "";
			A454ProyAreSol = "";
			A475ProyNomHTML = "";
			A469ProyFchFinRep = DateTime.MinValue;
			A456ProyAvancHTML = "";
			A464ProyEstadoHTML = "";
			A483ProyOrgCUsuNomC = "";
			A487ProyResponsableHTML = "";
			A462ProyDivNom = "";
			A461ProyDivDes = "";
			A468ProyEstNom = "";
			A467ProyEstDesc = "";
			A465ProyEstCol = "";
			A466ProyEstCon = "";
			A480ProyOrgCUseApeMat = "";
			// AV14Pgmname and AV13Pgmdesc are cleared here and then given fixed text after the
			// providers are built. Code that runs later therefore always sees the fixed values,
			// never the empty ones.
			AV14Pgmname = "";
			AV13Pgmdesc = "";
			// A fresh GXProperties starts empty, so no entries survive from an earlier use of this
			// instance.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			// sMode33 and the event strings sEvt, EvtGridId, EvtRowId and sEvtType are all
			// cleared, so any event parsing starts from empty values.
			sMode33 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV11Mensaje = "";
			AV10AActUsu = "";
			// The session is taken from the inherited context, so context must already be set when
			// initialize runs. The returned session object is kept in AV8WEBSESSION for use in
			// other parts of the class.
			AV8WEBSESSION = context.GetSession();
			AV9AActUsuNom = "";
			// These Z copies belong to columns that appear in the lookup statements (ProyClie,
			// ProyAreSol, ProyDiv*, ProyEst*, ProyOrgC*). They are reset in the same way as the
			// main Z copies above.
			Z457ProyClie = "";
			Z454ProyAreSol = "";
			Z462ProyDivNom = "";
			Z461ProyDivDes = "";
			Z468ProyEstNom = "";
			Z467ProyEstDesc = "";
			Z465ProyEstCol = "";
			Z466ProyEstCon = "";
			Z483ProyOrgCUsuNomC = "";
			Z478ProyOrgCUseNom = "";
			Z479ProyOrgCUseApePat = "";
			Z480ProyOrgCUseApeMat = "";
			// Each statement gets one-element arrays for its output columns. Most value arrays
			// come with an n-prefixed bool array. Seeding them with "" and false means that
			// reading index 0 before any fetch returns an empty value, not null.
			T001P5_A454ProyAreSol = new string[] {""} ;
			T001P5_n454ProyAreSol = new bool[] {false} ;
			T001P8_A483ProyOrgCUsuNomC = new string[] {""} ;
			T001P8_n483ProyOrgCUsuNomC = new bool[] {false} ;
			T001P9_A478ProyOrgCUseNom = new string[] {""} ;
			T001P9_n478ProyOrgCUseNom = new bool[] {false} ;
			T001P9_A479ProyOrgCUseApePat = new string[] {""} ;
			T001P9_n479ProyOrgCUseApePat = new bool[] {false} ;
			T001P9_A480ProyOrgCUseApeMat = new string[] {""} ;
			T001P9_n480ProyOrgCUseApeMat = new bool[] {false} ;
			T001P7_A468ProyEstNom = new string[] {""} ;
			T001P7_n468ProyEstNom = new bool[] {false} ;
			T001P7_A467ProyEstDesc = new string[] {""} ;
			T001P7_n467ProyEstDesc = new bool[] {false} ;
			T001P7_A465ProyEstCol = new string[] {""} ;
			T001P7_n465ProyEstCol = new bool[] {false} ;
			T001P7_A466ProyEstCon = new string[] {""} ;
			T001P7_n466ProyEstCon = new bool[] {false} ;
			// The T001P10 buffers cover the same 28 record columns as T001P2 and T001P3, plus the
			// lookup columns ProyClie, ProyAreSol, ProyDivNom, ProyDivDes, the four ProyEst*
			// columns and the four ProyOrgC* columns. That gives 40 value arrays.
			T001P10_A477ProyNomUsuSel = new string[] {""} ;
			// ProyNomUsuSel and ProyId are the only record columns without an n array, in T001P10,
			// T001P3 and T001P2 alike. In each group they appear as the first two entries, without
			// flags.
			T001P10_A16ProyId = new string[] {""} ;
			T001P10_A490ProyUsuReg = new string[] {""} ;
			T001P10_n490ProyUsuReg = new bool[] {false} ;
			T001P10_A472ProyFchReg = new DateTime[] {DateTime.MinValue} ;
			T001P10_n472ProyFchReg = new bool[] {false} ;
			T001P10_A489ProyUsuMod = new string[] {""} ;
			T001P10_n489ProyUsuMod = new bool[] {false} ;
			T001P10_A471ProyFchMod = new DateTime[] {DateTime.MinValue} ;
			T001P10_n471ProyFchMod = new bool[] {false} ;
			T001P10_A488ProyTema = new string[] {""} ;
			T001P10_n488ProyTema = new bool[] {false} ;
			T001P10_A20ProyNom = new string[] {""} ;
			T001P10_n20ProyNom = new bool[] {false} ;
			T001P10_A458ProyDes = new string[] {""} ;
			T001P10_n458ProyDes = new bool[] {false} ;
			T001P10_A457ProyClie = new string[] {""} ;
			T001P10_n457ProyClie = new bool[] {false} ;
			T001P10_A454ProyAreSol = new string[] {""} ;
			T001P10_n454ProyAreSol = new bool[] {false} ;
			T001P10_A476ProySolPor = new string[] {""} ;
			T001P10_n476ProySolPor = new bool[] {false} ;
			T001P10_A28ProyFchSol = new DateTime[] {DateTime.MinValue} ;
			T001P10_n28ProyFchSol = new bool[] {false} ;
			T001P10_A470ProyFchIni = new DateTime[] {DateTime.MinValue} ;
			T001P10_n470ProyFchIni = new bool[] {false} ;
			T001P10_A22ProyFchFin = new DateTime[] {DateTime.MinValue} ;
			T001P10_n22ProyFchFin = new bool[] {false} ;
			T001P10_A23ProyFchRep = new DateTime[] {DateTime.MinValue} ;
			T001P10_n23ProyFchRep = new bool[] {false} ;
			T001P10_A463ProyEdit = new string[] {""} ;
			T001P10_n463ProyEdit = new bool[] {false} ;
			// new short[1] holds 0 under C# default initialization, so numeric buffers need no
			// explicit seed value. The decimal[1] and long[1] buffers below rely on the same rule.
			T001P10_A455ProyAvance = new short[1] ;
			T001P10_n455ProyAvance = new bool[] {false} ;
			T001P10_A462ProyDivNom = new string[] {""} ;
			T001P10_n462ProyDivNom = new bool[] {false} ;
			T001P10_A461ProyDivDes = new string[] {""} ;
			T001P10_n461ProyDivDes = new bool[] {false} ;
			T001P10_A468ProyEstNom = new string[] {""} ;
			T001P10_n468ProyEstNom = new bool[] {false} ;
			T001P10_A467ProyEstDesc = new string[] {""} ;
			T001P10_n467ProyEstDesc = new bool[] {false} ;
			T001P10_A465ProyEstCol = new string[] {""} ;
			T001P10_n465ProyEstCol = new bool[] {false} ;
			T001P10_A466ProyEstCon = new string[] {""} ;
			T001P10_n466ProyEstCon = new bool[] {false} ;
			T001P10_A453ProyAdj = new string[] {""} ;
			T001P10_n453ProyAdj = new bool[] {false} ;
			T001P10_A24ProyPrioridad = new short[1] ;
			T001P10_n24ProyPrioridad = new bool[] {false} ;
			T001P10_A478ProyOrgCUseNom = new string[] {""} ;
			T001P10_n478ProyOrgCUseNom = new bool[] {false} ;
			T001P10_A479ProyOrgCUseApePat = new string[] {""} ;
			T001P10_n479ProyOrgCUseApePat = new bool[] {false} ;
			T001P10_A480ProyOrgCUseApeMat = new string[] {""} ;
			T001P10_n480ProyOrgCUseApeMat = new bool[] {false} ;
			T001P10_A483ProyOrgCUsuNomC = new string[] {""} ;
			T001P10_n483ProyOrgCUsuNomC = new bool[] {false} ;
			T001P10_A26ProyTipo = new string[] {""} ;
			T001P10_n26ProyTipo = new bool[] {false} ;
			T001P10_A474ProyMercado = new string[] {""} ;
			T001P10_n474ProyMercado = new bool[] {false} ;
			T001P10_A21ProyEstReg = new string[] {""} ;
			T001P10_n21ProyEstReg = new bool[] {false} ;
			// ProyHorTot is the only decimal column. A473ProyHorTot and Z473ProyHorTot are
			// declared as decimal to match.
			T001P10_A473ProyHorTot = new decimal[1] ;
			T001P10_n473ProyHorTot = new bool[] {false} ;
			T001P10_A484ProyPerTot = new short[1] ;
			T001P10_n484ProyPerTot = new bool[] {false} ;
			// ProyClieId and ProyAreSolId are long columns. The scalar fields A18ProyClieId and
			// A17ProyAreSolId are long as well, so values copied from index 0 need no conversion.
			T001P10_A18ProyClieId = new long[1] ;
			T001P10_n18ProyClieId = new bool[] {false} ;
			T001P10_A17ProyAreSolId = new long[1] ;
			T001P10_n17ProyAreSolId = new bool[] {false} ;
			T001P10_A27ProyTipoAreaGraf = new string[] {""} ;
			T001P10_n27ProyTipoAreaGraf = new bool[] {false} ;
			T001P10_A25ProyEstado = new string[] {""} ;
			T001P10_n25ProyEstado = new bool[] {false} ;
			T001P10_A19ProyResponsable = new string[] {""} ;
			T001P10_n19ProyResponsable = new bool[] {false} ;
			// T001P11, T001P13, T001P23, T001P39 and T001P45 share one shape: ProyClie,
			// CLIEEST_REG and ProyClieId. They are all registered with the provider in that order.
			T001P11_A457ProyClie = new string[] {""} ;
			T001P11_n457ProyClie = new bool[] {false} ;
			T001P11_A236CLIEEST_REG = new string[] {""} ;
			T001P11_n236CLIEEST_REG = new bool[] {false} ;
			T001P11_A18ProyClieId = new long[1] ;
			T001P11_n18ProyClieId = new bool[] {false} ;
			T001P12_A20ProyNom = new string[] {""} ;
			T001P12_n20ProyNom = new bool[] {false} ;
			T001P13_A457ProyClie = new string[] {""} ;
			T001P13_n457ProyClie = new bool[] {false} ;
			T001P13_A236CLIEEST_REG = new string[] {""} ;
			T001P13_n236CLIEEST_REG = new bool[] {false} ;
			T001P13_A18ProyClieId = new long[1] ;
			T001P13_n18ProyClieId = new bool[] {false} ;
			T001P4_A457ProyClie = new string[] {""} ;
			T001P4_n457ProyClie = new bool[] {false} ;
			T001P6_A462ProyDivNom = new string[] {""} ;
			T001P6_n462ProyDivNom = new bool[] {false} ;
			T001P6_A461ProyDivDes = new string[] {""} ;
			T001P6_n461ProyDivDes = new bool[] {false} ;
			T001P14_A457ProyClie = new string[] {""} ;
			T001P14_n457ProyClie = new bool[] {false} ;
			T001P15_A454ProyAreSol = new string[] {""} ;
			T001P15_n454ProyAreSol = new bool[] {false} ;
			T001P16_A462ProyDivNom = new string[] {""} ;
			T001P16_n462ProyDivNom = new bool[] {false} ;
			T001P16_A461ProyDivDes = new string[] {""} ;
			T001P16_n461ProyDivDes = new bool[] {false} ;
			T001P17_A468ProyEstNom = new string[] {""} ;
			T001P17_n468ProyEstNom = new bool[] {false} ;
			T001P17_A467ProyEstDesc = new string[] {""} ;
			T001P17_n467ProyEstDesc = new bool[] {false} ;
			T001P17_A465ProyEstCol = new string[] {""} ;
			T001P17_n465ProyEstCol = new bool[] {false} ;
			T001P17_A466ProyEstCon = new string[] {""} ;
			T001P17_n466ProyEstCon = new bool[] {false} ;
			T001P18_A483ProyOrgCUsuNomC = new string[] {""} ;
			T001P18_n483ProyOrgCUsuNomC = new bool[] {false} ;
			T001P19_A478ProyOrgCUseNom = new string[] {""} ;
			T001P19_n478ProyOrgCUseNom = new bool[] {false} ;
			T001P19_A479ProyOrgCUseApePat = new string[] {""} ;
			T001P19_n479ProyOrgCUseApePat = new bool[] {false} ;
			T001P19_A480ProyOrgCUseApeMat = new string[] {""} ;
			T001P19_n480ProyOrgCUseApeMat = new bool[] {false} ;
			// T001P20, T001P21, T001P22 and T001P37 each return only ProyId, with no flag array.
			T001P20_A16ProyId = new string[] {""} ;
			// T001P3 has the same layout as T001P2. Both must list their columns in the same order
			// that the provider group below uses.
			T001P3_A477ProyNomUsuSel = new string[] {""} ;
			T001P3_A16ProyId = new string[] {""} ;
			T001P3_A490ProyUsuReg = new string[] {""} ;
			T001P3_n490ProyUsuReg = new bool[] {false} ;
			T001P3_A472ProyFchReg = new DateTime[] {DateTime.MinValue} ;
			T001P3_n472ProyFchReg = new bool[] {false} ;
			T001P3_A489ProyUsuMod = new string[] {""} ;
			T001P3_n489ProyUsuMod = new bool[] {false} ;
			T001P3_A471ProyFchMod = new DateTime[] {DateTime.MinValue} ;
			T001P3_n471ProyFchMod = new bool[] {false} ;
			T001P3_A488ProyTema = new string[] {""} ;
			T001P3_n488ProyTema = new bool[] {false} ;
			T001P3_A20ProyNom = new string[] {""} ;
			T001P3_n20ProyNom = new bool[] {false} ;
			T001P3_A458ProyDes = new string[] {""} ;
			T001P3_n458ProyDes = new bool[] {false} ;
			T001P3_A476ProySolPor = new string[] {""} ;
			T001P3_n476ProySolPor = new bool[] {false} ;
			T001P3_A28ProyFchSol = new DateTime[] {DateTime.MinValue} ;
			T001P3_n28ProyFchSol = new bool[] {false} ;
			T001P3_A470ProyFchIni = new DateTime[] {DateTime.MinValue} ;
			T001P3_n470ProyFchIni = new bool[] {false} ;
			T001P3_A22ProyFchFin = new DateTime[] {DateTime.MinValue} ;
			T001P3_n22ProyFchFin = new bool[] {false} ;
			T001P3_A23ProyFchRep = new DateTime[] {DateTime.MinValue} ;
			T001P3_n23ProyFchRep = new bool[] {false} ;
			T001P3_A463ProyEdit = new string[] {""} ;
			T001P3_n463ProyEdit = new bool[] {false} ;
			T001P3_A455ProyAvance = new short[1] ;
			T001P3_n455ProyAvance = new bool[] {false} ;
			T001P3_A453ProyAdj = new string[] {""} ;
			T001P3_n453ProyAdj = new bool[] {false} ;
			T001P3_A24ProyPrioridad = new short[1] ;
			T001P3_n24ProyPrioridad = new bool[] {false} ;
			T001P3_A26ProyTipo = new string[] {""} ;
			T001P3_n26ProyTipo = new bool[] {false} ;
			T001P3_A474ProyMercado = new string[] {""} ;
			T001P3_n474ProyMercado = new bool[] {false} ;
			T001P3_A21ProyEstReg = new string[] {""} ;
			T001P3_n21ProyEstReg = new bool[] {false} ;
			T001P3_A473ProyHorTot = new decimal[1] ;
			T001P3_n473ProyHorTot = new bool[] {false} ;
			T001P3_A484ProyPerTot = new short[1] ;
			T001P3_n484ProyPerTot = new bool[] {false} ;
			T001P3_A18ProyClieId = new long[1] ;
			T001P3_n18ProyClieId = new bool[] {false} ;
			T001P3_A17ProyAreSolId = new long[1] ;
			T001P3_n17ProyAreSolId = new bool[] {false} ;
			T001P3_A27ProyTipoAreaGraf = new string[] {""} ;
			T001P3_n27ProyTipoAreaGraf = new bool[] {false} ;
			T001P3_A25ProyEstado = new string[] {""} ;
			T001P3_n25ProyEstado = new bool[] {false} ;
			T001P3_A19ProyResponsable = new string[] {""} ;
			T001P3_n19ProyResponsable = new bool[] {false} ;
			T001P21_A16ProyId = new string[] {""} ;
			T001P22_A16ProyId = new string[] {""} ;
			T001P23_A457ProyClie = new string[] {""} ;
			T001P23_n457ProyClie = new bool[] {false} ;
			T001P23_A236CLIEEST_REG = new string[] {""} ;
			T001P23_n236CLIEEST_REG = new bool[] {false} ;
			T001P23_A18ProyClieId = new long[1] ;
			T001P23_n18ProyClieId = new bool[] {false} ;
			// T001P2 buffers: 28 value arrays plus 26 n arrays (every column except ProyNomUsuSel
			// and ProyId), which gives the 54 entries in its provider group.
			T001P2_A477ProyNomUsuSel = new string[] {""} ;
			T001P2_A16ProyId = new string[] {""} ;
			T001P2_A490ProyUsuReg = new string[] {""} ;
			T001P2_n490ProyUsuReg = new bool[] {false} ;
			T001P2_A472ProyFchReg = new DateTime[] {DateTime.MinValue} ;
			T001P2_n472ProyFchReg = new bool[] {false} ;
			T001P2_A489ProyUsuMod = new string[] {""} ;
			T001P2_n489ProyUsuMod = new bool[] {false} ;
			T001P2_A471ProyFchMod = new DateTime[] {DateTime.MinValue} ;
			T001P2_n471ProyFchMod = new bool[] {false} ;
			T001P2_A488ProyTema = new string[] {""} ;
			T001P2_n488ProyTema = new bool[] {false} ;
			T001P2_A20ProyNom = new string[] {""} ;
			T001P2_n20ProyNom = new bool[] {false} ;
			T001P2_A458ProyDes = new string[] {""} ;
			T001P2_n458ProyDes = new bool[] {false} ;
			T001P2_A476ProySolPor = new string[] {""} ;
			T001P2_n476ProySolPor = new bool[] {false} ;
			T001P2_A28ProyFchSol = new DateTime[] {DateTime.MinValue} ;
			T001P2_n28ProyFchSol = new bool[] {false} ;
			T001P2_A470ProyFchIni = new DateTime[] {DateTime.MinValue} ;
			T001P2_n470ProyFchIni = new bool[] {false} ;
			T001P2_A22ProyFchFin = new DateTime[] {DateTime.MinValue} ;
			T001P2_n22ProyFchFin = new bool[] {false} ;
			T001P2_A23ProyFchRep = new DateTime[] {DateTime.MinValue} ;
			T001P2_n23ProyFchRep = new bool[] {false} ;
			T001P2_A463ProyEdit = new string[] {""} ;
			T001P2_n463ProyEdit = new bool[] {false} ;
			T001P2_A455ProyAvance = new short[1] ;
			T001P2_n455ProyAvance = new bool[] {false} ;
			T001P2_A453ProyAdj = new string[] {""} ;
			T001P2_n453ProyAdj = new bool[] {false} ;
			T001P2_A24ProyPrioridad = new short[1] ;
			T001P2_n24ProyPrioridad = new bool[] {false} ;
			T001P2_A26ProyTipo = new string[] {""} ;
			T001P2_n26ProyTipo = new bool[] {false} ;
			T001P2_A474ProyMercado = new string[] {""} ;
			T001P2_n474ProyMercado = new bool[] {false} ;
			T001P2_A21ProyEstReg = new string[] {""} ;
			T001P2_n21ProyEstReg = new bool[] {false} ;
			T001P2_A473ProyHorTot = new decimal[1] ;
			T001P2_n473ProyHorTot = new bool[] {false} ;
			T001P2_A484ProyPerTot = new short[1] ;
			T001P2_n484ProyPerTot = new bool[] {false} ;
			T001P2_A18ProyClieId = new long[1] ;
			T001P2_n18ProyClieId = new bool[] {false} ;
			T001P2_A17ProyAreSolId = new long[1] ;
			T001P2_n17ProyAreSolId = new bool[] {false} ;
			T001P2_A27ProyTipoAreaGraf = new string[] {""} ;
			T001P2_n27ProyTipoAreaGraf = new bool[] {false} ;
			T001P2_A25ProyEstado = new string[] {""} ;
			T001P2_n25ProyEstado = new bool[] {false} ;
			T001P2_A19ProyResponsable = new string[] {""} ;
			T001P2_n19ProyResponsable = new bool[] {false} ;
			T001P27_A457ProyClie = new string[] {""} ;
			T001P27_n457ProyClie = new bool[] {false} ;
			T001P28_A454ProyAreSol = new string[] {""} ;
			T001P28_n454ProyAreSol = new bool[] {false} ;
			T001P29_A462ProyDivNom = new string[] {""} ;
			T001P29_n462ProyDivNom = new bool[] {false} ;
			T001P29_A461ProyDivDes = new string[] {""} ;
			T001P29_n461ProyDivDes = new bool[] {false} ;
			T001P30_A468ProyEstNom = new string[] {""} ;
			T001P30_n468ProyEstNom = new bool[] {false} ;
			T001P30_A467ProyEstDesc = new string[] {""} ;
			T001P30_n467ProyEstDesc = new bool[] {false} ;
			T001P30_A465ProyEstCol = new string[] {""} ;
			T001P30_n465ProyEstCol = new bool[] {false} ;
			T001P30_A466ProyEstCon = new string[] {""} ;
			T001P30_n466ProyEstCon = new bool[] {false} ;
			T001P31_A483ProyOrgCUsuNomC = new string[] {""} ;
			T001P31_n483ProyOrgCUsuNomC = new bool[] {false} ;
			T001P32_A478ProyOrgCUseNom = new string[] {""} ;
			T001P32_n478ProyOrgCUseNom = new bool[] {false} ;
			T001P32_A479ProyOrgCUseApePat = new string[] {""} ;
			T001P32_n479ProyOrgCUseApePat = new bool[] {false} ;
			T001P32_A480ProyOrgCUseApeMat = new string[] {""} ;
			T001P32_n480ProyOrgCUseApeMat = new bool[] {false} ;
			// T001P33 and T001P34 return only long IDs and have no n arrays. Their groups in the
			// provider list contain value arrays only.
			T001P33_A71TABL_ID = new long[1] ;
			T001P33_A122TARE_ID = new long[1] ;
			T001P34_A95PASE_ID = new long[1] ;
			T001P35_A16ProyId = new string[] {""} ;
			T001P35_A29RProyUsu = new string[] {""} ;
			T001P36_A16ProyId = new string[] {""} ;
			T001P36_A30ProyDetEst = new string[] {""} ;
			T001P37_A16ProyId = new string[] {""} ;
			// sDynURL, FormProcess and bodyStyle are cleared, so any page output built later
			// starts with no URL, process name or body style.
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// The i-prefixed fields are a further copy of six columns: ProyFchReg, ProyFchMod,
			// ProyUsuReg, ProyUsuMod, ProyEstado and ProyEstReg. i25ProyEstado and i21ProyEstReg
			// are overwritten with "1" and "A" at the end of this method.
			i472ProyFchReg = DateTime.MinValue;
			i471ProyFchMod = DateTime.MinValue;
			i490ProyUsuReg = "";
			i489ProyUsuMod = "";
			i25ProyEstado = "";
			i21ProyEstReg = "";
			// sCtrlAV7ProyId and sCtrlGx_mode follow the same naming as wcpOAV7ProyId and
			// wcpOGx_mode, and are also cleared to empty.
			sCtrlAV7ProyId = "";
			sCtrlGx_mode = "";
			// Two separate message lists are created, so the back list and the local list never
			// share one instance.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The two collections begin empty on every initialize, so entries from an earlier use
			// are discarded.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			// l457ProyClie is another string copy of the ProyClie column. Like the others, it is
			// reset to empty.
			l457ProyClie = "";
			T001P38_A18ProyClieId = new long[1] ;
			T001P38_n18ProyClieId = new bool[] {false} ;
			T001P38_A457ProyClie = new string[] {""} ;
			T001P38_n457ProyClie = new bool[] {false} ;
			T001P39_A457ProyClie = new string[] {""} ;
			T001P39_n457ProyClie = new bool[] {false} ;
			T001P39_A236CLIEEST_REG = new string[] {""} ;
			T001P39_n236CLIEEST_REG = new bool[] {false} ;
			T001P39_A18ProyClieId = new long[1] ;
			T001P39_n18ProyClieId = new bool[] {false} ;
			// A236CLIEEST_REG is a scalar for the CLIEEST_REG column, which the client statements
			// (T001P11, T001P13, T001P23, T001P39, T001P45) return.
			A236CLIEEST_REG = "";
			T001P40_A17ProyAreSolId = new long[1] ;
			T001P40_n17ProyAreSolId = new bool[] {false} ;
			T001P40_A454ProyAreSol = new string[] {""} ;
			T001P40_n454ProyAreSol = new bool[] {false} ;
			// T001P40 returns ProyAreSolId, ProyAreSol and AREEST_REG. Its provider group lists
			// ProyAreSolId without a flag, then each of the other two columns followed by its
			// flag.
			T001P40_A199AREEST_REG = new string[] {""} ;
			T001P40_n199AREEST_REG = new bool[] {false} ;
			// T001P41 returns OrgCUseCod without a flag, then OrgCNomC, OrgEstado and OrgAreId,
			// each followed by its flag. That makes 7 entries in its provider group.
			T001P41_A43OrgCUseCod = new string[] {""} ;
			T001P41_A383OrgCNomC = new string[] {""} ;
			T001P41_n383OrgCNomC = new bool[] {false} ;
			T001P41_A390OrgEstado = new string[] {""} ;
			T001P41_n390OrgEstado = new bool[] {false} ;
			T001P41_A45OrgAreId = new long[1] ;
			T001P41_n45OrgAreId = new bool[] {false} ;
			T001P42_A19ProyResponsable = new string[] {""} ;
			T001P42_n19ProyResponsable = new bool[] {false} ;
			T001P42_A483ProyOrgCUsuNomC = new string[] {""} ;
			T001P42_n483ProyOrgCUsuNomC = new bool[] {false} ;
			// Z485ProyRespHTML, Z482ProyOrgCUsuIniciales, Z487ProyResponsableHTML and
			// Z464ProyEstadoHTML are reset in the middle of the buffer setup. They are ordinary
			// string fields that no provider writes.
			Z485ProyRespHTML = "";
			T001P43_A20ProyNom = new string[] {""} ;
			T001P43_n20ProyNom = new bool[] {false} ;
			T001P44_A454ProyAreSol = new string[] {""} ;
			T001P44_n454ProyAreSol = new bool[] {false} ;
			T001P45_A457ProyClie = new string[] {""} ;
			T001P45_n457ProyClie = new bool[] {false} ;
			T001P45_A236CLIEEST_REG = new string[] {""} ;
			T001P45_n236CLIEEST_REG = new bool[] {false} ;
			T001P45_A18ProyClieId = new long[1] ;
			T001P45_n18ProyClieId = new bool[] {false} ;
			T001P46_A457ProyClie = new string[] {""} ;
			T001P46_n457ProyClie = new bool[] {false} ;
			Zh18ProyClieId = "";
			T001P47_A483ProyOrgCUsuNomC = new string[] {""} ;
			T001P47_n483ProyOrgCUsuNomC = new bool[] {false} ;
			T001P48_A478ProyOrgCUseNom = new string[] {""} ;
			T001P48_n478ProyOrgCUseNom = new bool[] {false} ;
			T001P48_A479ProyOrgCUseApePat = new string[] {""} ;
			T001P48_n479ProyOrgCUseApePat = new bool[] {false} ;
			T001P48_A480ProyOrgCUseApeMat = new string[] {""} ;
			T001P48_n480ProyOrgCUseApeMat = new bool[] {false} ;
			Z482ProyOrgCUsuIniciales = "";
			Z487ProyResponsableHTML = "";
			T001P49_A468ProyEstNom = new string[] {""} ;
			T001P49_n468ProyEstNom = new bool[] {false} ;
			T001P49_A467ProyEstDesc = new string[] {""} ;
			T001P49_n467ProyEstDesc = new bool[] {false} ;
			T001P49_A465ProyEstCol = new string[] {""} ;
			T001P49_n465ProyEstCol = new bool[] {false} ;
			T001P49_A466ProyEstCon = new string[] {""} ;
			T001P49_n466ProyEstCon = new bool[] {false} ;
			// GXt_char1 is a scratch string that is cleared like every other string, so no earlier
			// value carries over.
			GXt_char1 = "";
			Z464ProyEstadoHTML = "";
			T001P50_A462ProyDivNom = new string[] {""} ;
			T001P50_n462ProyDivNom = new bool[] {false} ;
			T001P50_A461ProyDivDes = new string[] {""} ;
			T001P50_n461ProyDivDes = new bool[] {false} ;
			// Z469ProyFchFinRep pairs with A469ProyFchFinRep. No buffer array exists for this
			// column, so no provider writes it.
			Z469ProyFchFinRep = DateTime.MinValue;
			// pr_afprivado is built with an empty Object[][], so no output buffers are registered
			// for it. Any statement it runs has nowhere in this class to place returned column
			// values.
			pr_afprivado = new DataStoreProvider( context, new trnproyectos__afprivado(),new Object[][]{});
			// Groups are positional. Entry k feeds statement k of trnproyectos__default, and entry
			// k holds the T001P(k+2) buffers. So entry 0 is T001P2, entry 8 is T001P10 and entry
			// 25 is T001P27. Entries 22 to 24 are empty because the T001P24 to T001P26 statements
			// have no output buffers. Within a group, the order of arrays must match the column
			// order that statement reads, so adding a column means adding its array at the
			// matching position.
			pr_default = new DataStoreProvider( context, new trnproyectos__default(),
				new Object[][] {
					new Object[] {
					T001P2_A477ProyNomUsuSel, T001P2_A16ProyId, T001P2_A490ProyUsuReg, T001P2_n490ProyUsuReg, T001P2_A472ProyFchReg, T001P2_n472ProyFchReg, T001P2_A489ProyUsuMod, T001P2_n489ProyUsuMod, T001P2_A471ProyFchMod, T001P2_n471ProyFchMod,
					T001P2_A488ProyTema, T001P2_n488ProyTema, T001P2_A20ProyNom, T001P2_n20ProyNom, T001P2_A458ProyDes, T001P2_n458ProyDes, T001P2_A476ProySolPor, T001P2_n476ProySolPor, T001P2_A28ProyFchSol, T001P2_n28ProyFchSol,
					T001P2_A470ProyFchIni, T001P2_n470ProyFchIni, T001P2_A22ProyFchFin, T001P2_n22ProyFchFin, T001P2_A23ProyFchRep, T001P2_n23ProyFchRep, T001P2_A463ProyEdit, T001P2_n463ProyEdit, T001P2_A455ProyAvance, T001P2_n455ProyAvance,
					T001P2_A453ProyAdj, T001P2_n453ProyAdj, T001P2_A24ProyPrioridad, T001P2_n24ProyPrioridad, T001P2_A26ProyTipo, T001P2_n26ProyTipo, T001P2_A474ProyMercado, T001P2_n474ProyMercado, T001P2_A21ProyEstReg, T001P2_n21ProyEstReg,
					T001P2_A473ProyHorTot, T001P2_n473ProyHorTot, T001P2_A484ProyPerTot, T001P2_n484ProyPerTot, T001P2_A18ProyClieId, T001P2_n18ProyClieId, T001P2_A17ProyAreSolId, T001P2_n17ProyAreSolId, T001P2_A27ProyTipoAreaGraf, T001P2_n27ProyTipoAreaGraf,
					T001P2_A25ProyEstado, T001P2_n25ProyEstado, T001P2_A19ProyResponsable, T001P2_n19ProyResponsable
					}
					, new Object[] {
					T001P3_A477ProyNomUsuSel, T001P3_A16ProyId, T001P3_A490ProyUsuReg, T001P3_n490ProyUsuReg, T001P3_A472ProyFchReg, T001P3_n472ProyFchReg, T001P3_A489ProyUsuMod, T001P3_n489ProyUsuMod, T001P3_A471ProyFchMod, T001P3_n471ProyFchMod,
					T001P3_A488ProyTema, T001P3_n488ProyTema, T001P3_A20ProyNom, T001P3_n20ProyNom, T001P3_A458ProyDes, T001P3_n458ProyDes, T001P3_A476ProySolPor, T001P3_n476ProySolPor, T001P3_A28ProyFchSol, T001P3_n28ProyFchSol,
					T001P3_A470ProyFchIni, T001P3_n470ProyFchIni, T001P3_A22ProyFchFin, T001P3_n22ProyFchFin, T001P3_A23ProyFchRep, T001P3_n23ProyFchRep, T001P3_A463ProyEdit, T001P3_n463ProyEdit, T001P3_A455ProyAvance, T001P3_n455ProyAvance,
					T001P3_A453ProyAdj, T001P3_n453ProyAdj, T001P3_A24ProyPrioridad, T001P3_n24ProyPrioridad, T001P3_A26ProyTipo, T001P3_n26ProyTipo, T001P3_A474ProyMercado, T001P3_n474ProyMercado, T001P3_A21ProyEstReg, T001P3_n21ProyEstReg,
					T001P3_A473ProyHorTot, T001P3_n473ProyHorTot, T001P3_A484ProyPerTot, T001P3_n484ProyPerTot, T001P3_A18ProyClieId, T001P3_n18ProyClieId, T001P3_A17ProyAreSolId, T001P3_n17ProyAreSolId, T001P3_A27ProyTipoAreaGraf, T001P3_n27ProyTipoAreaGraf,
					T001P3_A25ProyEstado, T001P3_n25ProyEstado, T001P3_A19ProyResponsable, T001P3_n19ProyResponsable
					}
					, new Object[] {
					T001P4_A457ProyClie, T001P4_n457ProyClie
					}
					, new Object[] {
					T001P5_A454ProyAreSol, T001P5_n454ProyAreSol
					}
					, new Object[] {
					T001P6_A462ProyDivNom, T001P6_n462ProyDivNom, T001P6_A461ProyDivDes, T001P6_n461ProyDivDes
					}
					, new Object[] {
					T001P7_A468ProyEstNom, T001P7_n468ProyEstNom, T001P7_A467ProyEstDesc, T001P7_n467ProyEstDesc, T001P7_A465ProyEstCol, T001P7_n465ProyEstCol, T001P7_A466ProyEstCon, T001P7_n466ProyEstCon
					}
					, new Object[] {
					T001P8_A483ProyOrgCUsuNomC, T001P8_n483ProyOrgCUsuNomC
					}
					, new Object[] {
					T001P9_A478ProyOrgCUseNom, T001P9_n478ProyOrgCUseNom, T001P9_A479ProyOrgCUseApePat, T001P9_n479ProyOrgCUseApePat, T001P9_A480ProyOrgCUseApeMat, T001P9_n480ProyOrgCUseApeMat
					}
					, new Object[] {
					T001P10_A477ProyNomUsuSel, T001P10_A16ProyId, T001P10_A490ProyUsuReg, T001P10_n490ProyUsuReg, T001P10_A472ProyFchReg, T001P10_n472ProyFchReg, T001P10_A489ProyUsuMod, T001P10_n489ProyUsuMod, T001P10_A471ProyFchMod, T001P10_n471ProyFchMod,
					T001P10_A488ProyTema, T001P10_n488ProyTema, T001P10_A20ProyNom, T001P10_n20ProyNom, T001P10_A458ProyDes, T001P10_n458ProyDes, T001P10_A457ProyClie, T001P10_n457ProyClie, T001P10_A454ProyAreSol, T001P10_n454ProyAreSol,
					T001P10_A476ProySolPor, T001P10_n476ProySolPor, T001P10_A28ProyFchSol, T001P10_n28ProyFchSol, T001P10_A470ProyFchIni, T001P10_n470ProyFchIni, T001P10_A22ProyFchFin, T001P10_n22ProyFchFin, T001P10_A23ProyFchRep, T001P10_n23ProyFchRep,
					T001P10_A463ProyEdit, T001P10_n463ProyEdit, T001P10_A455ProyAvance, T001P10_n455ProyAvance, T001P10_A462ProyDivNom, T001P10_n462ProyDivNom, T001P10_A461ProyDivDes, T001P10_n461ProyDivDes, T001P10_A468ProyEstNom, T001P10_n468ProyEstNom,
					T001P10_A467ProyEstDesc, T001P10_n467ProyEstDesc, T001P10_A465ProyEstCol, T001P10_n465ProyEstCol, T001P10_A466ProyEstCon, T001P10_n466ProyEstCon, T001P10_A453ProyAdj, T001P10_n453ProyAdj, T001P10_A24ProyPrioridad, T001P10_n24ProyPrioridad,
					T001P10_A478ProyOrgCUseNom, T001P10_n478ProyOrgCUseNom, T001P10_A479ProyOrgCUseApePat, T001P10_n479ProyOrgCUseApePat, T001P10_A480ProyOrgCUseApeMat, T001P10_n480ProyOrgCUseApeMat, T001P10_A483ProyOrgCUsuNomC, T001P10_n483ProyOrgCUsuNomC, T001P10_A26ProyTipo, T001P10_n26ProyTipo,
					T001P10_A474ProyMercado, T001P10_n474ProyMercado, T001P10_A21ProyEstReg, T001P10_n21ProyEstReg, T001P10_A473ProyHorTot, T001P10_n473ProyHorTot, T001P10_A484ProyPerTot, T001P10_n484ProyPerTot, T001P10_A18ProyClieId, T001P10_n18ProyClieId,
					T001P10_A17ProyAreSolId, T001P10_n17ProyAreSolId, T001P10_A27ProyTipoAreaGraf, T001P10_n27ProyTipoAreaGraf, T001P10_A25ProyEstado, T001P10_n25ProyEstado, T001P10_A19ProyResponsable, T001P10_n19ProyResponsable
					}
					, new Object[] {
					T001P11_A457ProyClie, T001P11_n457ProyClie, T001P11_A236CLIEEST_REG, T001P11_n236CLIEEST_REG, T001P11_A18ProyClieId
					}
					, new Object[] {
					T001P12_A20ProyNom, T001P12_n20ProyNom
					}
					, new Object[] {
					T001P13_A457ProyClie, T001P13_n457ProyClie, T001P13_A236CLIEEST_REG, T001P13_n236CLIEEST_REG, T001P13_A18ProyClieId
					}
					, new Object[] {
					T001P14_A457ProyClie, T001P14_n457ProyClie
					}
					, new Object[] {
					T001P15_A454ProyAreSol, T001P15_n454ProyAreSol
					}
					, new Object[] {
					T001P16_A462ProyDivNom, T001P16_n462ProyDivNom, T001P16_A461ProyDivDes, T001P16_n461ProyDivDes
					}
					, new Object[] {
					T001P17_A468ProyEstNom, T001P17_n468ProyEstNom, T001P17_A467ProyEstDesc, T001P17_n467ProyEstDesc, T001P17_A465ProyEstCol, T001P17_n465ProyEstCol, T001P17_A466ProyEstCon, T001P17_n466ProyEstCon
					}
					, new Object[] {
					T001P18_A483ProyOrgCUsuNomC, T001P18_n483ProyOrgCUsuNomC
					}
					, new Object[] {
					T001P19_A478ProyOrgCUseNom, T001P19_n478ProyOrgCUseNom, T001P19_A479ProyOrgCUseApePat, T001P19_n479ProyOrgCUseApePat, T001P19_A480ProyOrgCUseApeMat, T001P19_n480ProyOrgCUseApeMat
					}
					, new Object[] {
					T001P20_A16ProyId
					}
					, new Object[] {
					T001P21_A16ProyId
					}
					, new Object[] {
					T001P22_A16ProyId
					}
					, new Object[] {
					T001P23_A457ProyClie, T001P23_n457ProyClie, T001P23_A236CLIEEST_REG, T001P23_n236CLIEEST_REG, T001P23_A18ProyClieId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001P27_A457ProyClie, T001P27_n457ProyClie
					}
					, new Object[] {
					T001P28_A454ProyAreSol, T001P28_n454ProyAreSol
					}
					, new Object[] {
					T001P29_A462ProyDivNom, T001P29_n462ProyDivNom, T001P29_A461ProyDivDes, T001P29_n461ProyDivDes
					}
					, new Object[] {
					T001P30_A468ProyEstNom, T001P30_n468ProyEstNom, T001P30_A467ProyEstDesc, T001P30_n467ProyEstDesc, T001P30_A465ProyEstCol, T001P30_n465ProyEstCol, T001P30_A466ProyEstCon, T001P30_n466ProyEstCon
					}
					, new Object[] {
					T001P31_A483ProyOrgCUsuNomC, T001P31_n483ProyOrgCUsuNomC
					}
					, new Object[] {
					T001P32_A478ProyOrgCUseNom, T001P32_n478ProyOrgCUseNom, T001P32_A479ProyOrgCUseApePat, T001P32_n479ProyOrgCUseApePat, T001P32_A480ProyOrgCUseApeMat, T001P32_n480ProyOrgCUseApeMat
					}
					, new Object[] {
					T001P33_A71TABL_ID, T001P33_A122TARE_ID
					}
					, new Object[] {
					T001P34_A95PASE_ID
					}
					, new Object[] {
					T001P35_A16ProyId, T001P35_A29RProyUsu
					}
					, new Object[] {
					T001P36_A16ProyId, T001P36_A30ProyDetEst
					}
					, new Object[] {
					T001P37_A16ProyId
					}
					, new Object[] {
					T001P38_A18ProyClieId, T001P38_A457ProyClie, T001P38_n457ProyClie
					}
					, new Object[] {
					T001P39_A457ProyClie, T001P39_n457ProyClie, T001P39_A236CLIEEST_REG, T001P39_n236CLIEEST_REG, T001P39_A18ProyClieId
					}
					, new Object[] {
					T001P40_A17ProyAreSolId, T001P40_A454ProyAreSol, T001P40_n454ProyAreSol, T001P40_A199AREEST_REG, T001P40_n199AREEST_REG
					}
					, new Object[] {
					T001P41_A43OrgCUseCod, T001P41_A383OrgCNomC, T001P41_n383OrgCNomC, T001P41_A390OrgEstado, T001P41_n390OrgEstado, T001P41_A45OrgAreId, T001P41_n45OrgAreId
					}
					, new Object[] {
					T001P42_A19ProyResponsable, T001P42_A483ProyOrgCUsuNomC, T001P42_n483ProyOrgCUsuNomC
					}
					, new Object[] {
					T001P43_A20ProyNom, T001P43_n20ProyNom
					}
					, new Object[] {
					T001P44_A454ProyAreSol, T001P44_n454ProyAreSol
					}
					, new Object[] {
					T001P45_A457ProyClie, T001P45_n457ProyClie, T001P45_A236CLIEEST_REG, T001P45_n236CLIEEST_REG, T001P45_A18ProyClieId
					}
					, new Object[] {
					T001P46_A457ProyClie, T001P46_n457ProyClie
					}
					, new Object[] {
					T001P47_A483ProyOrgCUsuNomC, T001P47_n483ProyOrgCUsuNomC
					}
					, new Object[] {
					T001P48_A478ProyOrgCUseNom, T001P48_n478ProyOrgCUseNom, T001P48_A479ProyOrgCUseApePat, T001P48_n479ProyOrgCUseApePat, T001P48_A480ProyOrgCUseApeMat, T001P48_n480ProyOrgCUseApeMat
					}
					, new Object[] {
					T001P49_A468ProyEstNom, T001P49_n468ProyEstNom, T001P49_A467ProyEstDesc, T001P49_n467ProyEstDesc, T001P49_A465ProyEstCol, T001P49_n465ProyEstCol, T001P49_A466ProyEstCon, T001P49_n466ProyEstCon
					}
					, new Object[] {
					T001P50_A462ProyDivNom, T001P50_n462ProyDivNom, T001P50_A461ProyDivDes, T001P50_n461ProyDivDes
					}
				}
			);
			// Fixed program name and description, set after the provider setup, replace the empty
			// values assigned earlier in this method.
			AV14Pgmname = "trnproyectos";
			AV13Pgmdesc = "Datos del Proyecto";
			// All four copies of ProyEstado (Z, O, i and A) get "1", and n25ProyEstado is set to
			// false with each one. After initialize, the four copies are equal, so comparing any
			// two of them shows no difference until the record is edited or loaded.
			Z25ProyEstado = "1";
			n25ProyEstado = false;
			O25ProyEstado = "1";
			n25ProyEstado = false;
			i25ProyEstado = "1";
			n25ProyEstado = false;
			A25ProyEstado = "1";
			n25ProyEstado = false;
			// ProyEstReg gets "A" in its Z, A and i copies, and n21ProyEstReg is set to false.
			// There is no O copy of this column.
			Z21ProyEstReg = "A";
			n21ProyEstReg = false;
			A21ProyEstReg = "A";
			n21ProyEstReg = false;
			i21ProyEstReg = "A";
			n21ProyEstReg = false;
			Z25ProyEstado = "1";
			n25ProyEstado = false;
			O25ProyEstado = "1";
			n25ProyEstado = false;
			i25ProyEstado = "1";
			n25ProyEstado = false;
			A25ProyEstado = "1";
			n25ProyEstado = false;
		}

		/// <summary>
		/// Short scalars hold the record's small numeric columns (ProyPrioridad, ProyAvance,
		/// ProyPerTot) in A and Z copies, along with control and status counters. None of them is
		/// assigned in initialize, so they keep the C# default of 0 until set.
		/// </summary>
		private short A24ProyPrioridad , A455ProyAvance , A484ProyPerTot , AnyError , Gx_BScreen , IsConfirmed , IsModified , RcdFound33 ;
		private short Z24ProyPrioridad , Z455ProyAvance , Z484ProyPerTot , gxcookieaux , initialized , nDoneStart , nDraw , nDynComponent ;
		private short nIsDirty_33 , nKeyPressed , trnEnded ;
		/// <summary>
		/// Int Visible and Enabled values for buttons and edit fields are not assigned in
		/// initialize, so they keep the C# default of 0 until other code sets them.
		/// </summary>
		private int bttBtn_cancel_Visible , bttBtn_enter_Enabled , bttBtn_enter_Visible , edtProyAvance_Enabled ;
		private int edtProyClieId_Enabled , edtProyDes_Enabled , edtProyFchFin_Enabled , edtProyFchIni_Enabled , edtProyFchRep_Enabled ;
		private int edtProyFchSol_Enabled , edtProyId_Enabled , edtProyNom_Enabled , idxLst ;
		/// <summary>
		/// Long scalars for ProyAreSolId and ProyClieId, in A and Z copies, match the long[]
		/// buffers they are read from.
		/// </summary>
		private long A17ProyAreSolId , A18ProyClieId , Z17ProyAreSolId , Z18ProyClieId , gxdynajaxindex , gxhchits ;
		/// <summary>
		/// A and Z copies of ProyHorTot. These are the only decimal scalars, and they match the
		/// decimal[] buffers.
		/// </summary>
		private decimal A473ProyHorTot , Z473ProyHorTot ;
		/// <summary>
		/// Bool fields include an n flag for each nullable column, plus request and state switches.
		/// Initialize assigns only n25ProyEstado and n21ProyEstReg, setting both to false. The rest
		/// keep the C# default of false.
		/// </summary>
		private bool Gx_longc , entryPointCalled , gxdyncontrolsrefreshing , isStatic , n17ProyAreSolId , n18ProyClieId ;
		private bool n19ProyResponsable , n20ProyNom , n21ProyEstReg , n22ProyFchFin , n236CLIEEST_REG , n23ProyFchRep , n24ProyPrioridad ;
		private bool n25ProyEstado , n26ProyTipo , n27ProyTipoAreaGraf , n28ProyFchSol , n453ProyAdj , n454ProyAreSol , n455ProyAvance ;
		private bool n457ProyClie , n458ProyDes , n461ProyDivDes , n462ProyDivNom , n463ProyEdit , n465ProyEstCol , n466ProyEstCon ;
		private bool n467ProyEstDesc , n468ProyEstNom , n470ProyFchIni , n471ProyFchMod , n472ProyFchReg , n473ProyHorTot ;
		private bool n474ProyMercado , n476ProySolPor , n478ProyOrgCUseNom , n479ProyOrgCUseApePat , n480ProyOrgCUseApeMat ;
		private bool n483ProyOrgCUsuNomC , n484ProyPerTot , n488ProyTema , n489ProyUsuMod , n490ProyUsuReg , returnInSub , toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// A-prefixed strings are the working values of the current record's columns and display
		/// fields. Each has a matching buffer array, or is derived from other fields by code
		/// outside this method.
		/// </summary>
		private string A16ProyId , A19ProyResponsable , A20ProyNom , A21ProyEstReg , A236CLIEEST_REG , A25ProyEstado , A26ProyTipo ;
		private string A27ProyTipoAreaGraf , A453ProyAdj , A454ProyAreSol , A456ProyAvancHTML , A457ProyClie , A458ProyDes , A461ProyDivDes ;
		private string A462ProyDivNom , A463ProyEdit , A464ProyEstadoHTML , A465ProyEstCol , A466ProyEstCon , A467ProyEstDesc ;
		private string A468ProyEstNom , A474ProyMercado , A475ProyNomHTML , A476ProySolPor , A477ProyNomUsuSel , A478ProyOrgCUseNom ;
		private string A479ProyOrgCUseApePat , A480ProyOrgCUseApeMat , A482ProyOrgCUsuIniciales , A483ProyOrgCUsuNomC , A485ProyRespHTML ;
		private string A487ProyResponsableHTML , A488ProyTema , A489ProyUsuMod , A490ProyUsuReg , AV10AActUsu , AV11Mensaje , AV13Pgmdesc ;
		private string AV14Pgmname , AV7ProyId , AV9AActUsuNom , ClassString , EvtGridId , EvtRowId , FormProcess , GXKey , GX_FocusControl ;
		private string GXt_char1 , Gx_mode , O25ProyEstado , PreviousCaption , PreviousTooltip , StyleString , TempTags , Z16ProyId ;
		private string Z19ProyResponsable , Z20ProyNom , Z21ProyEstReg , Z25ProyEstado , Z26ProyTipo , Z27ProyTipoAreaGraf , Z453ProyAdj ;
		private string Z454ProyAreSol , Z457ProyClie , Z458ProyDes , Z461ProyDivDes , Z462ProyDivNom , Z463ProyEdit , Z464ProyEstadoHTML ;
		private string Z465ProyEstCol , Z466ProyEstCon , Z467ProyEstDesc , Z468ProyEstNom , Z474ProyMercado , Z476ProySolPor ;
		private string Z477ProyNomUsuSel , Z478ProyOrgCUseNom , Z479ProyOrgCUseApePat , Z480ProyOrgCUseApeMat , Z482ProyOrgCUsuIniciales ;
		private string Z483ProyOrgCUsuNomC , Z485ProyRespHTML , Z487ProyResponsableHTML , Z488ProyTema , Z489ProyUsuMod , Z490ProyUsuReg ;
		/// <summary>
		/// The Internalname strings for controls are declared here, but initialize does not assign
		/// them.
		/// </summary>
		private string Zh18ProyClieId , bodyStyle , bttBtn_cancel_Internalname , bttBtn_cancel_Jsonclick , bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick , cmbProyEdit_Internalname , cmbProyEdit_Jsonclick , cmbProyEstado_Internalname ;
		private string cmbProyEstado_Jsonclick , cmbProyPrioridad_Internalname , cmbProyPrioridad_Jsonclick ;
		private string cmbProyTipoAreaGraf_Internalname , cmbProyTipoAreaGraf_Jsonclick , cmbProyTipo_Internalname ;
		private string cmbProyTipo_Jsonclick , divModal_body_Internalname , divModal_content_Internalname , divModal_dialog_Internalname ;
		private string divModal_footer_Internalname , divModal_header_Internalname , divTable1_Internalname , divTable2_Internalname ;
		private string divTable3_Internalname , divTablemain_Internalname , dynProyAreSolId_Internalname , dynProyAreSolId_Jsonclick ;
		private string dynProyResponsable_Internalname , dynProyResponsable_Jsonclick , dynProySolPor_Internalname ;
		private string dynProySolPor_Jsonclick , edtProyAvance_Internalname , edtProyAvance_Jsonclick , edtProyClieId_Internalname ;
		private string edtProyClieId_Jsonclick , edtProyDes_Internalname , edtProyFchFin_Internalname , edtProyFchFin_Jsonclick ;
		private string edtProyFchIni_Internalname , edtProyFchIni_Jsonclick , edtProyFchRep_Internalname , edtProyFchRep_Jsonclick ;
		private string edtProyFchSol_Internalname , edtProyFchSol_Jsonclick , edtProyId_Internalname , edtProyId_Jsonclick ;
		private string edtProyNom_Internalname , edtProyNom_Jsonclick , gxfirstwebparm , gxfirstwebparm_bkp , gxwrpcisep , h18ProyClieId ;
		private string hsh , i21ProyEstReg , i25ProyEstado , i489ProyUsuMod , i490ProyUsuReg , l457ProyClie , lblText_html_Caption ;
		private string lblText_html_Internalname , lblText_html_Jsonclick , lblTxt_cabecera_Caption , lblTxt_cabecera_Internalname ;
		private string lblTxt_cabecera_Jsonclick , lblTxt_script_Caption , lblTxt_script_Internalname , lblTxt_script_Jsonclick ;
		private string sCompPrefix , sCtrlAV7ProyId , sCtrlGx_mode , sDynURL , sEvt , sEvtType , sMode33 , sSFPrefix , sXEvt , scmdbuf ;
		private string wcpOAV7ProyId , wcpOGx_mode ;
		/// <summary>
		/// DateTime scalars hold the A and Z copies of each date column, plus i copies for
		/// ProyFchMod and ProyFchReg. All of them start at DateTime.MinValue.
		/// </summary>
		private DateTime A22ProyFchFin , A23ProyFchRep , A28ProyFchSol , A469ProyFchFinRep , A470ProyFchIni , A471ProyFchMod , A472ProyFchReg ;
		private DateTime Z22ProyFchFin , Z23ProyFchRep , Z28ProyFchSol , Z469ProyFchFinRep , Z470ProyFchIni , Z471ProyFchMod , Z472ProyFchReg ;
		private DateTime i471ProyFchMod , i472ProyFchReg ;
		/// <summary>
		/// String buffer arrays, named by statement (T001Pn) and then by column. Each is created
		/// with one element in initialize and registered with its provider group.
		/// </summary>
		private string[] T001P10_A16ProyId , T001P10_A19ProyResponsable , T001P10_A20ProyNom , T001P10_A21ProyEstReg ;
		private string[] T001P10_A25ProyEstado , T001P10_A26ProyTipo , T001P10_A27ProyTipoAreaGraf , T001P10_A453ProyAdj ;
		private string[] T001P10_A454ProyAreSol , T001P10_A457ProyClie , T001P10_A458ProyDes , T001P10_A461ProyDivDes ;
		private string[] T001P10_A462ProyDivNom , T001P10_A463ProyEdit , T001P10_A465ProyEstCol , T001P10_A466ProyEstCon ;
		private string[] T001P10_A467ProyEstDesc , T001P10_A468ProyEstNom , T001P10_A474ProyMercado , T001P10_A476ProySolPor ;
		private string[] T001P10_A477ProyNomUsuSel , T001P10_A478ProyOrgCUseNom , T001P10_A479ProyOrgCUseApePat ;
		private string[] T001P10_A480ProyOrgCUseApeMat , T001P10_A483ProyOrgCUsuNomC , T001P10_A488ProyTema , T001P10_A489ProyUsuMod ;
		private string[] T001P10_A490ProyUsuReg , T001P11_A236CLIEEST_REG , T001P11_A457ProyClie , T001P12_A20ProyNom ;
		private string[] T001P13_A236CLIEEST_REG , T001P13_A457ProyClie , T001P14_A457ProyClie , T001P15_A454ProyAreSol ;
		private string[] T001P16_A461ProyDivDes , T001P16_A462ProyDivNom , T001P17_A465ProyEstCol , T001P17_A466ProyEstCon ;
		private string[] T001P17_A467ProyEstDesc , T001P17_A468ProyEstNom , T001P18_A483ProyOrgCUsuNomC , T001P19_A478ProyOrgCUseNom ;
		private string[] T001P19_A479ProyOrgCUseApePat , T001P19_A480ProyOrgCUseApeMat , T001P20_A16ProyId , T001P21_A16ProyId ;
		private string[] T001P22_A16ProyId , T001P23_A236CLIEEST_REG , T001P23_A457ProyClie , T001P27_A457ProyClie , T001P28_A454ProyAreSol ;
		private string[] T001P29_A461ProyDivDes , T001P29_A462ProyDivNom , T001P2_A16ProyId , T001P2_A19ProyResponsable , T001P2_A20ProyNom ;
		private string[] T001P2_A21ProyEstReg , T001P2_A25ProyEstado , T001P2_A26ProyTipo , T001P2_A27ProyTipoAreaGraf , T001P2_A453ProyAdj ;
		private string[] T001P2_A458ProyDes , T001P2_A463ProyEdit , T001P2_A474ProyMercado , T001P2_A476ProySolPor ;
		private string[] T001P2_A477ProyNomUsuSel , T001P2_A488ProyTema , T001P2_A489ProyUsuMod , T001P2_A490ProyUsuReg ;
		private string[] T001P30_A465ProyEstCol , T001P30_A466ProyEstCon , T001P30_A467ProyEstDesc , T001P30_A468ProyEstNom ;
		private string[] T001P31_A483ProyOrgCUsuNomC , T001P32_A478ProyOrgCUseNom , T001P32_A479ProyOrgCUseApePat ;
		private string[] T001P32_A480ProyOrgCUseApeMat , T001P35_A16ProyId , T001P35_A29RProyUsu , T001P36_A16ProyId ;
		private string[] T001P36_A30ProyDetEst , T001P37_A16ProyId , T001P38_A457ProyClie , T001P39_A236CLIEEST_REG , T001P39_A457ProyClie ;
		private string[] T001P3_A16ProyId , T001P3_A19ProyResponsable , T001P3_A20ProyNom , T001P3_A21ProyEstReg , T001P3_A25ProyEstado ;
		private string[] T001P3_A26ProyTipo , T001P3_A27ProyTipoAreaGraf , T001P3_A453ProyAdj , T001P3_A458ProyDes , T001P3_A463ProyEdit ;
		private string[] T001P3_A474ProyMercado , T001P3_A476ProySolPor , T001P3_A477ProyNomUsuSel , T001P3_A488ProyTema ;
		private string[] T001P3_A489ProyUsuMod , T001P3_A490ProyUsuReg , T001P40_A199AREEST_REG , T001P40_A454ProyAreSol ;
		private string[] T001P41_A383OrgCNomC , T001P41_A390OrgEstado , T001P41_A43OrgCUseCod , T001P42_A19ProyResponsable ;
		private string[] T001P42_A483ProyOrgCUsuNomC , T001P43_A20ProyNom , T001P44_A454ProyAreSol , T001P45_A236CLIEEST_REG ;
		private string[] T001P45_A457ProyClie , T001P46_A457ProyClie , T001P47_A483ProyOrgCUsuNomC , T001P48_A478ProyOrgCUseNom ;
		private string[] T001P48_A479ProyOrgCUseApePat , T001P48_A480ProyOrgCUseApeMat , T001P49_A465ProyEstCol , T001P49_A466ProyEstCon ;
		private string[] T001P49_A467ProyEstDesc , T001P49_A468ProyEstNom , T001P4_A457ProyClie , T001P50_A461ProyDivDes ;
		private string[] T001P50_A462ProyDivNom , T001P5_A454ProyAreSol , T001P6_A461ProyDivDes , T001P6_A462ProyDivNom ;
		private string[] T001P7_A465ProyEstCol , T001P7_A466ProyEstCon , T001P7_A467ProyEstDesc , T001P7_A468ProyEstNom ;
		private string[] T001P8_A483ProyOrgCUsuNomC , T001P9_A478ProyOrgCUseNom , T001P9_A479ProyOrgCUseApePat ;
		private string[] T001P9_A480ProyOrgCUseApeMat ;
		/// <summary>
		/// Short buffers appear only in the three full-record statements: T001P2, T001P3 and
		/// T001P10.
		/// </summary>
		private short[] T001P10_A24ProyPrioridad , T001P10_A455ProyAvance , T001P10_A484ProyPerTot , T001P2_A24ProyPrioridad ;
		private short[] T001P2_A455ProyAvance , T001P2_A484ProyPerTot , T001P3_A24ProyPrioridad , T001P3_A455ProyAvance ;
		private short[] T001P3_A484ProyPerTot ;
		/// <summary>
		/// Long buffers hold ID columns. T001P33, T001P34 and T001P41 have long columns with no
		/// flag arrays registered.
		/// </summary>
		private long[] T001P10_A17ProyAreSolId , T001P10_A18ProyClieId , T001P11_A18ProyClieId , T001P13_A18ProyClieId ;
		private long[] T001P23_A18ProyClieId , T001P2_A17ProyAreSolId , T001P2_A18ProyClieId , T001P33_A122TARE_ID , T001P33_A71TABL_ID ;
		private long[] T001P34_A95PASE_ID , T001P38_A18ProyClieId , T001P39_A18ProyClieId , T001P3_A17ProyAreSolId , T001P3_A18ProyClieId ;
		private long[] T001P40_A17ProyAreSolId , T001P41_A45OrgAreId , T001P45_A18ProyClieId ;
		/// <summary>
		/// Decimal buffers exist only for ProyHorTot, in the three full-record statements.
		/// </summary>
		private decimal[] T001P10_A473ProyHorTot , T001P2_A473ProyHorTot , T001P3_A473ProyHorTot ;
		/// <summary>
		/// Bool buffer arrays are the n flags. Each sits right after its value array within a
		/// provider group.
		/// </summary>
		private bool[] T001P10_n17ProyAreSolId , T001P10_n18ProyClieId , T001P10_n19ProyResponsable , T001P10_n20ProyNom ;
		private bool[] T001P10_n21ProyEstReg , T001P10_n22ProyFchFin , T001P10_n23ProyFchRep , T001P10_n24ProyPrioridad ;
		private bool[] T001P10_n25ProyEstado , T001P10_n26ProyTipo , T001P10_n27ProyTipoAreaGraf , T001P10_n28ProyFchSol ;
		private bool[] T001P10_n453ProyAdj , T001P10_n454ProyAreSol , T001P10_n455ProyAvance , T001P10_n457ProyClie , T001P10_n458ProyDes ;
		private bool[] T001P10_n461ProyDivDes , T001P10_n462ProyDivNom , T001P10_n463ProyEdit , T001P10_n465ProyEstCol ;
		private bool[] T001P10_n466ProyEstCon , T001P10_n467ProyEstDesc , T001P10_n468ProyEstNom , T001P10_n470ProyFchIni ;
		private bool[] T001P10_n471ProyFchMod , T001P10_n472ProyFchReg , T001P10_n473ProyHorTot , T001P10_n474ProyMercado ;
		private bool[] T001P10_n476ProySolPor , T001P10_n478ProyOrgCUseNom , T001P10_n479ProyOrgCUseApePat ;
		private bool[] T001P10_n480ProyOrgCUseApeMat , T001P10_n483ProyOrgCUsuNomC , T001P10_n484ProyPerTot , T001P10_n488ProyTema ;
		private bool[] T001P10_n489ProyUsuMod , T001P10_n490ProyUsuReg , T001P11_n18ProyClieId , T001P11_n236CLIEEST_REG ;
		private bool[] T001P11_n457ProyClie , T001P12_n20ProyNom , T001P13_n18ProyClieId , T001P13_n236CLIEEST_REG , T001P13_n457ProyClie ;
		private bool[] T001P14_n457ProyClie , T001P15_n454ProyAreSol , T001P16_n461ProyDivDes , T001P16_n462ProyDivNom ;
		private bool[] T001P17_n465ProyEstCol , T001P17_n466ProyEstCon , T001P17_n467ProyEstDesc , T001P17_n468ProyEstNom ;
		private bool[] T001P18_n483ProyOrgCUsuNomC , T001P19_n478ProyOrgCUseNom , T001P19_n479ProyOrgCUseApePat ;
		private bool[] T001P19_n480ProyOrgCUseApeMat , T001P23_n18ProyClieId , T001P23_n236CLIEEST_REG , T001P23_n457ProyClie ;
		private bool[] T001P27_n457ProyClie , T001P28_n454ProyAreSol , T001P29_n461ProyDivDes , T001P29_n462ProyDivNom ;
		private bool[] T001P2_n17ProyAreSolId , T001P2_n18ProyClieId , T001P2_n19ProyResponsable , T001P2_n20ProyNom ;
		private bool[] T001P2_n21ProyEstReg , T001P2_n22ProyFchFin , T001P2_n23ProyFchRep , T001P2_n24ProyPrioridad ;
		private bool[] T001P2_n25ProyEstado , T001P2_n26ProyTipo , T001P2_n27ProyTipoAreaGraf , T001P2_n28ProyFchSol , T001P2_n453ProyAdj ;
		private bool[] T001P2_n455ProyAvance , T001P2_n458ProyDes , T001P2_n463ProyEdit , T001P2_n470ProyFchIni , T001P2_n471ProyFchMod ;
		private bool[] T001P2_n472ProyFchReg , T001P2_n473ProyHorTot , T001P2_n474ProyMercado , T001P2_n476ProySolPor ;
		private bool[] T001P2_n484ProyPerTot , T001P2_n488ProyTema , T001P2_n489ProyUsuMod , T001P2_n490ProyUsuReg ;
		private bool[] T001P30_n465ProyEstCol , T001P30_n466ProyEstCon , T001P30_n467ProyEstDesc , T001P30_n468ProyEstNom ;
		private bool[] T001P31_n483ProyOrgCUsuNomC , T001P32_n478ProyOrgCUseNom , T001P32_n479ProyOrgCUseApePat ;
		private bool[] T001P32_n480ProyOrgCUseApeMat , T001P38_n18ProyClieId , T001P38_n457ProyClie , T001P39_n18ProyClieId ;
		private bool[] T001P39_n236CLIEEST_REG , T001P39_n457ProyClie , T001P3_n17ProyAreSolId , T001P3_n18ProyClieId ;
		private bool[] T001P3_n19ProyResponsable , T001P3_n20ProyNom , T001P3_n21ProyEstReg , T001P3_n22ProyFchFin , T001P3_n23ProyFchRep ;
		private bool[] T001P3_n24ProyPrioridad , T001P3_n25ProyEstado , T001P3_n26ProyTipo , T001P3_n27ProyTipoAreaGraf ;
		private bool[] T001P3_n28ProyFchSol , T001P3_n453ProyAdj , T001P3_n455ProyAvance , T001P3_n458ProyDes , T001P3_n463ProyEdit ;
		private bool[] T001P3_n470ProyFchIni , T001P3_n471ProyFchMod , T001P3_n472ProyFchReg , T001P3_n473ProyHorTot ;
		private bool[] T001P3_n474ProyMercado , T001P3_n476ProySolPor , T001P3_n484ProyPerTot , T001P3_n488ProyTema ;
		private bool[] T001P3_n489ProyUsuMod , T001P3_n490ProyUsuReg , T001P40_n17ProyAreSolId , T001P40_n199AREEST_REG ;
		private bool[] T001P40_n454ProyAreSol , T001P41_n383OrgCNomC , T001P41_n390OrgEstado , T001P41_n45OrgAreId ;
		private bool[] T001P42_n19ProyResponsable , T001P42_n483ProyOrgCUsuNomC , T001P43_n20ProyNom , T001P44_n454ProyAreSol ;
		private bool[] T001P45_n18ProyClieId , T001P45_n236CLIEEST_REG , T001P45_n457ProyClie , T001P46_n457ProyClie ;
		private bool[] T001P47_n483ProyOrgCUsuNomC , T001P48_n478ProyOrgCUseNom , T001P48_n479ProyOrgCUseApePat ;
		private bool[] T001P48_n480ProyOrgCUseApeMat , T001P49_n465ProyEstCol , T001P49_n466ProyEstCon , T001P49_n467ProyEstDesc ;
		private bool[] T001P49_n468ProyEstNom , T001P4_n457ProyClie , T001P50_n461ProyDivDes , T001P50_n462ProyDivNom ;
		private bool[] T001P5_n454ProyAreSol , T001P6_n461ProyDivDes , T001P6_n462ProyDivNom , T001P7_n465ProyEstCol ;
		private bool[] T001P7_n466ProyEstCon , T001P7_n467ProyEstDesc , T001P7_n468ProyEstNom , T001P8_n483ProyOrgCUsuNomC ;
		private bool[] T001P9_n478ProyOrgCUseNom , T001P9_n479ProyOrgCUseApePat , T001P9_n480ProyOrgCUseApeMat ;
		/// <summary>
		/// DateTime buffers cover the six date columns of the three full-record statements. Each
		/// starts at DateTime.MinValue.
		/// </summary>
		private DateTime[] T001P10_A22ProyFchFin , T001P10_A23ProyFchRep , T001P10_A28ProyFchSol , T001P10_A470ProyFchIni ;
		private DateTime[] T001P10_A471ProyFchMod , T001P10_A472ProyFchReg , T001P2_A22ProyFchFin , T001P2_A23ProyFchRep ;
		private DateTime[] T001P2_A28ProyFchSol , T001P2_A470ProyFchIni , T001P2_A471ProyFchMod , T001P2_A472ProyFchReg ;
		private DateTime[] T001P3_A22ProyFchFin , T001P3_A23ProyFchRep , T001P3_A28ProyFchSol , T001P3_A470ProyFchIni , T001P3_A471ProyFchMod ;
		private DateTime[] T001P3_A472ProyFchReg ;
		/// <summary>
		/// Combobox fields are declared protected, but initialize does not assign them.
		/// </summary>
		protected GXCombobox cmbProyEdit , cmbProyEstado , cmbProyPrioridad , cmbProyTipo , cmbProyTipoAreaGraf , dynProyAreSolId ;
		protected GXCombobox dynProyResponsable , dynProySolPor ;
		/// <summary>
		/// The two msglist fields are replaced with new instances each time initialize runs.
		/// </summary>
		private msglist BackMsgLst , LclMsgLst ;
		protected GXWebForm Form ;
		private GXProperties forbiddenHiddens ;
		private GxStringCollection gxdynajaxctrlcodr , gxdynajaxctrldescr ;
		/// <summary>
		/// Holds the session obtained from context.GetSession() during initialize.
		/// </summary>
		private IGxSession AV8WEBSESSION ;
		/// <summary>
		/// dsAFPrivado and dsDefault are declared here, but initialize does not assign them.
		/// </summary>
		protected GxDataStore dsAFPrivado , dsDefault ;
		/// <summary>
		/// Both providers are rebuilt on every initialize call. pr_default owns the positional
		/// buffer groups above, and pr_afprivado has none.
		/// </summary>
		protected DataStoreProvider pr_afprivado , pr_default ;
	}
}
