/*
 * Key lookups, record navigation and the confirm and delete button handlers for a web component
 * that edits one record keyed by the string A16ProyId, all working through the shared pr_default
 * provider by cursor index. Each gxLoad_4x method checks one foreign key and writes a small
 * bracketed array of the looked-up descriptions, appending 101 when no row matched. GetKey1P33 and
 * getByPrimaryKey set the shared RcdFound33 flag. btn_enter and btn_delete use that flag and
 * Z16ProyId, the key of the record last loaded, to choose between insert, update, delete or an
 * error message. Each lookup and navigation method closes its cursor before returning.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class trnproyectos : GXWebComponent {
      /// <summary>
      /// Closes cursor indexes 2 through 7 together, so all of them are released in one call.
      /// </summary>
      protected void CloseExtendedTableCursors1P33( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
         pr_default.close(5);
         pr_default.close(6);
         pr_default.close(7);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks that the client id exists and answers the client with its name. The reply has the
      /// form [["name"]], or [["name"],101] when the cursor returned no row.
      /// </summary>
      protected void gxLoad_42( long A18ProyClieId )
      {
         /* Using cursor T001P14 */
         pr_default.execute(12, new Object[] {n18ProyClieId, A18ProyClieId});
         // Status 101 means the cursor found no matching row, and it is the case that raises the
         // "not found" message below.
         if ( (pr_default.getStatus(12) == 101) )
         {
            // An id of 0 is not reported as missing when the client name is blank or the id is
            // flagged null. For example, id 0 with a blank name gives no message, while id 7 with
            // no row sets AnyError and moves focus to the client field.
            if ( ! ( (0==A18ProyClieId) && string.IsNullOrEmpty(StringUtil.RTrim( A457ProyClie)) ) )
            {
               if ( ! ( (0==A18ProyClieId) && n18ProyClieId ) )
               {
                  GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "PROYCLIEID");
                  AnyError = 1;
                  GX_FocusControl = edtProyClieId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
         }
         // The name is read from the cursor buffer whether or not the lookup succeeded, and it is
         // written into the reply below.
         A457ProyClie = T001P14_A457ProyClie[0];
         n457ProyClie = T001P14_n457ProyClie[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // EncodeJSConstant escapes the value so that it can sit inside the quoted string of the
         // reply.
         AddString( "\""+GXUtil.EncodeJSConstant( A457ProyClie)+"\"") ;
         AddString( "]") ;
         // The trailing 101 tells the caller that the key did not resolve, even when no message
         // was added because the key was empty.
         if ( (pr_default.getStatus(12) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         // The cursor is closed only after the reply is built, because the reply uses its status a
         // second time.
         pr_default.close(12);
      }

      /// <summary>
      /// Same pattern as gxLoad_42 for the area id, using cursor 13. Here only the value 0 is
      /// exempt from the "not found" message, and no null flag is checked.
      /// </summary>
      protected void gxLoad_43( long A17ProyAreSolId )
      {
         /* Using cursor T001P15 */
         pr_default.execute(13, new Object[] {n17ProyAreSolId, A17ProyAreSolId});
         if ( (pr_default.getStatus(13) == 101) )
         {
            if ( ! ( (0==A17ProyAreSolId) ) )
            {
               GX_msglist.addItem("No existe 'Area'.", "ForeignKeyNotFound", 1, "PROYARESOLID");
               AnyError = 1;
               GX_FocusControl = dynProyAreSolId_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A454ProyAreSol = T001P15_A454ProyAreSol[0];
         n454ProyAreSol = T001P15_n454ProyAreSol[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( A454ProyAreSol)+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(13) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(13);
      }

      /// <summary>
      /// Looks up the code in A27ProyTipoAreaGraf and returns two description fields, in the form
      /// [["nom","des"]], with 101 appended when no row matched.
      /// </summary>
      protected void gxLoad_44( string A27ProyTipoAreaGraf )
      {
         /* Using cursor T001P16 */
         pr_default.execute(14, new Object[] {n27ProyTipoAreaGraf, A27ProyTipoAreaGraf});
         if ( (pr_default.getStatus(14) == 101) )
         {
            // A code that is empty after right-trimming counts as "not set", so a missing row is
            // an error only for a non-blank code.
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A27ProyTipoAreaGraf)) ) )
            {
               GX_msglist.addItem("No existe 'subgrupo_division'.", "ForeignKeyNotFound", 1, "PROYTIPOAREAGRAF");
               AnyError = 1;
               GX_FocusControl = cmbProyTipoAreaGraf_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A462ProyDivNom = T001P16_A462ProyDivNom[0];
         n462ProyDivNom = T001P16_n462ProyDivNom[0];
         A461ProyDivDes = T001P16_A461ProyDivDes[0];
         n461ProyDivDes = T001P16_n461ProyDivDes[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( A462ProyDivNom)+"\"") ;
         AddString( ",") ;
         AddString( "\""+GXUtil.EncodeJSConstant( A461ProyDivDes)+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(14) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(14);
      }

      /// <summary>
      /// Looks up the state code and returns four fields (name, description and the A465 and A466
      /// values) in that order. Any caller that reads this reply depends on that order.
      /// </summary>
      protected void gxLoad_45( string A25ProyEstado )
      {
         /* Using cursor T001P17 */
         pr_default.execute(15, new Object[] {n25ProyEstado, A25ProyEstado});
         if ( (pr_default.getStatus(15) == 101) )
         {
            // Blank codes skip the error, as in gxLoad_44, but the 101 marker is still emitted.
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A25ProyEstado)) ) )
            {
               GX_msglist.addItem("No existe 'subtipo_estados'.", "ForeignKeyNotFound", 1, "PROYESTADO");
               AnyError = 1;
               GX_FocusControl = cmbProyEstado_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A468ProyEstNom = T001P17_A468ProyEstNom[0];
         n468ProyEstNom = T001P17_n468ProyEstNom[0];
         A467ProyEstDesc = T001P17_A467ProyEstDesc[0];
         n467ProyEstDesc = T001P17_n467ProyEstDesc[0];
         A465ProyEstCol = T001P17_A465ProyEstCol[0];
         n465ProyEstCol = T001P17_n465ProyEstCol[0];
         A466ProyEstCon = T001P17_A466ProyEstCon[0];
         n466ProyEstCon = T001P17_n466ProyEstCon[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( A468ProyEstNom)+"\"") ;
         AddString( ",") ;
         AddString( "\""+GXUtil.EncodeJSConstant( A467ProyEstDesc)+"\"") ;
         AddString( ",") ;
         AddString( "\""+GXUtil.EncodeJSConstant( A465ProyEstCol)+"\"") ;
         AddString( ",") ;
         AddString( "\""+GXUtil.EncodeJSConstant( A466ProyEstCon)+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(15) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(15);
      }

      /// <summary>
      /// First of two lookups on the same responsible-user key. This one returns the single A483
      /// name field through cursor 16.
      /// </summary>
      protected void gxLoad_46( string A19ProyResponsable )
      {
         /* Using cursor T001P18 */
         pr_default.execute(16, new Object[] {n19ProyResponsable, A19ProyResponsable});
         if ( (pr_default.getStatus(16) == 101) )
         {
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A19ProyResponsable)) ) )
            {
               GX_msglist.addItem("No existe 'Responsable del Proyecto'.", "ForeignKeyNotFound", 1, "PROYRESPONSABLE");
               AnyError = 1;
               GX_FocusControl = dynProyResponsable_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A483ProyOrgCUsuNomC = T001P18_A483ProyOrgCUsuNomC[0];
         n483ProyOrgCUsuNomC = T001P18_n483ProyOrgCUsuNomC[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( A483ProyOrgCUsuNomC)+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(16) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(16);
      }

      /// <summary>
      /// Second lookup on A19ProyResponsable, through cursor 17. It returns three name parts, and
      /// shows the same message when the key is non-blank and not found.
      /// </summary>
      protected void gxLoad_47( string A19ProyResponsable )
      {
         /* Using cursor T001P19 */
         pr_default.execute(17, new Object[] {n19ProyResponsable, A19ProyResponsable});
         if ( (pr_default.getStatus(17) == 101) )
         {
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A19ProyResponsable)) ) )
            {
               GX_msglist.addItem("No existe 'Responsable del Proyecto'.", "ForeignKeyNotFound", 1, "PROYRESPONSABLE");
               AnyError = 1;
               GX_FocusControl = dynProyResponsable_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A478ProyOrgCUseNom = T001P19_A478ProyOrgCUseNom[0];
         n478ProyOrgCUseNom = T001P19_n478ProyOrgCUseNom[0];
         A479ProyOrgCUseApePat = T001P19_A479ProyOrgCUseApePat[0];
         n479ProyOrgCUseApePat = T001P19_n479ProyOrgCUseApePat[0];
         A480ProyOrgCUseApeMat = T001P19_A480ProyOrgCUseApeMat[0];
         n480ProyOrgCUseApeMat = T001P19_n480ProyOrgCUseApeMat[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // Unlike the other replies, these values are right-trimmed before encoding, so trailing
         // padding is not sent.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A478ProyOrgCUseNom))+"\"") ;
         AddString( ",") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A479ProyOrgCUseApePat))+"\"") ;
         AddString( ",") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A480ProyOrgCUseApeMat))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(17) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(17);
      }

      /// <summary>
      /// Only tests whether a row with the current A16ProyId exists. It sets RcdFound33 to 1 or 0
      /// and loads no columns.
      /// </summary>
      protected void GetKey1P33( )
      {
         /* Using cursor T001P21 */
         pr_default.execute(18, new Object[] {A16ProyId});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound33 = 1;
         }
         else
         {
            RcdFound33 = 0;
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Loads every column of the record keyed by A16ProyId into the A fields and their n null
      /// flags, and reflects the visible ones through AssignAttri.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001P3 */
         pr_default.execute(1, new Object[] {A16ProyId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM1P33 is called with 40 before the fields are overwritten by the fresh row.
            ZM1P33( 40) ;
            RcdFound33 = 1;
            A477ProyNomUsuSel = T001P3_A477ProyNomUsuSel[0];
            A16ProyId = T001P3_A16ProyId[0];
            AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
            A490ProyUsuReg = T001P3_A490ProyUsuReg[0];
            n490ProyUsuReg = T001P3_n490ProyUsuReg[0];
            A472ProyFchReg = T001P3_A472ProyFchReg[0];
            n472ProyFchReg = T001P3_n472ProyFchReg[0];
            A489ProyUsuMod = T001P3_A489ProyUsuMod[0];
            n489ProyUsuMod = T001P3_n489ProyUsuMod[0];
            A471ProyFchMod = T001P3_A471ProyFchMod[0];
            n471ProyFchMod = T001P3_n471ProyFchMod[0];
            A488ProyTema = T001P3_A488ProyTema[0];
            n488ProyTema = T001P3_n488ProyTema[0];
            A20ProyNom = T001P3_A20ProyNom[0];
            AssignAttri(sPrefix, false, "A20ProyNom", A20ProyNom);
            n20ProyNom = T001P3_n20ProyNom[0];
            A458ProyDes = T001P3_A458ProyDes[0];
            AssignAttri(sPrefix, false, "A458ProyDes", A458ProyDes);
            n458ProyDes = T001P3_n458ProyDes[0];
            A476ProySolPor = T001P3_A476ProySolPor[0];
            AssignAttri(sPrefix, false, "A476ProySolPor", A476ProySolPor);
            n476ProySolPor = T001P3_n476ProySolPor[0];
            A28ProyFchSol = T001P3_A28ProyFchSol[0];
            // Dates are pushed in the 99/99/9999 mask. A455ProyAvance is pushed as a number of at
            // most 3 digits with no decimals, A24ProyPrioridad as a single digit, and the ids as
            // up to 10 digits.
            AssignAttri(sPrefix, false, "A28ProyFchSol", context.localUtil.Format(A28ProyFchSol, "99/99/9999"));
            n28ProyFchSol = T001P3_n28ProyFchSol[0];
            A470ProyFchIni = T001P3_A470ProyFchIni[0];
            AssignAttri(sPrefix, false, "A470ProyFchIni", context.localUtil.Format(A470ProyFchIni, "99/99/9999"));
            n470ProyFchIni = T001P3_n470ProyFchIni[0];
            A22ProyFchFin = T001P3_A22ProyFchFin[0];
            AssignAttri(sPrefix, false, "A22ProyFchFin", context.localUtil.Format(A22ProyFchFin, "99/99/9999"));
            n22ProyFchFin = T001P3_n22ProyFchFin[0];
            A23ProyFchRep = T001P3_A23ProyFchRep[0];
            AssignAttri(sPrefix, false, "A23ProyFchRep", context.localUtil.Format(A23ProyFchRep, "99/99/9999"));
            n23ProyFchRep = T001P3_n23ProyFchRep[0];
            A463ProyEdit = T001P3_A463ProyEdit[0];
            AssignAttri(sPrefix, false, "A463ProyEdit", A463ProyEdit);
            n463ProyEdit = T001P3_n463ProyEdit[0];
            A455ProyAvance = T001P3_A455ProyAvance[0];
            AssignAttri(sPrefix, false, "A455ProyAvance", StringUtil.LTrimStr( A455ProyAvance, 3, 0));
            n455ProyAvance = T001P3_n455ProyAvance[0];
            A453ProyAdj = T001P3_A453ProyAdj[0];
            n453ProyAdj = T001P3_n453ProyAdj[0];
            A24ProyPrioridad = T001P3_A24ProyPrioridad[0];
            AssignAttri(sPrefix, false, "A24ProyPrioridad", StringUtil.Str( A24ProyPrioridad, 1, 0));
            n24ProyPrioridad = T001P3_n24ProyPrioridad[0];
            A26ProyTipo = T001P3_A26ProyTipo[0];
            AssignAttri(sPrefix, false, "A26ProyTipo", A26ProyTipo);
            n26ProyTipo = T001P3_n26ProyTipo[0];
            A474ProyMercado = T001P3_A474ProyMercado[0];
            n474ProyMercado = T001P3_n474ProyMercado[0];
            A21ProyEstReg = T001P3_A21ProyEstReg[0];
            n21ProyEstReg = T001P3_n21ProyEstReg[0];
            A473ProyHorTot = T001P3_A473ProyHorTot[0];
            n473ProyHorTot = T001P3_n473ProyHorTot[0];
            A484ProyPerTot = T001P3_A484ProyPerTot[0];
            n484ProyPerTot = T001P3_n484ProyPerTot[0];
            A18ProyClieId = T001P3_A18ProyClieId[0];
            AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
            n18ProyClieId = T001P3_n18ProyClieId[0];
            A17ProyAreSolId = T001P3_A17ProyAreSolId[0];
            AssignAttri(sPrefix, false, "A17ProyAreSolId", StringUtil.LTrimStr( A17ProyAreSolId, 10, 0));
            n17ProyAreSolId = T001P3_n17ProyAreSolId[0];
            A27ProyTipoAreaGraf = T001P3_A27ProyTipoAreaGraf[0];
            AssignAttri(sPrefix, false, "A27ProyTipoAreaGraf", A27ProyTipoAreaGraf);
            n27ProyTipoAreaGraf = T001P3_n27ProyTipoAreaGraf[0];
            A25ProyEstado = T001P3_A25ProyEstado[0];
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            n25ProyEstado = T001P3_n25ProyEstado[0];
            A19ProyResponsable = T001P3_A19ProyResponsable[0];
            AssignAttri(sPrefix, false, "A19ProyResponsable", A19ProyResponsable);
            n19ProyResponsable = T001P3_n19ProyResponsable[0];
            // O25ProyEstado keeps the state value as loaded. The null flag is then forced to
            // false, so the state is treated as present from here on.
            O25ProyEstado = A25ProyEstado;
            n25ProyEstado = false;
            AssignAttri(sPrefix, false, "A25ProyEstado", A25ProyEstado);
            // Z16ProyId records the loaded key. btn_enter and btn_delete compare A16ProyId against
            // it to detect that the user changed the key after loading.
            Z16ProyId = A16ProyId;
            // The mode is switched to DSP only for the call to Load1P33, and the saved mode is
            // restored afterwards. Without the restore, the record would stay in display mode.
            sMode33 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            Load1P33( ) ;
            // If loading raised an error, the record is treated as not found and its non-key
            // fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound33 = 0;
               InitializeNonKey1P33( ) ;
            }
            Gx_mode = sMode33;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row was found: the non-key fields are reset, and standaloneModal runs under DSP
            // mode before the previous mode is restored.
            RcdFound33 = 0;
            InitializeNonKey1P33( ) ;
            sMode33 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode33;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs the existence check first, then the full load. getByPrimaryKey sets RcdFound33 again
      /// from its own cursor.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1P33( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key after the current A16ProyId. RcdFound33 stays 0 when nothing
      /// follows.
      /// </summary>
      protected void move_next( )
      {
         RcdFound33 = 0;
         /* Using cursor T001P21 */
         pr_default.execute(19, new Object[] {A16ProyId});
         if ( (pr_default.getStatus(19) != 101) )
         {
            // Skips rows whose key sorts before the current one. For example, with current "P2"
            // and rows "P1","P3", the loop passes "P1" and stops at "P3".
            while ( (pr_default.getStatus(19) != 101) && ( StringUtil.StrCmp(T001P21_A16ProyId[0], A16ProyId) < 0 ) )
            {
               pr_default.readNext(19);
            }
            // Only a strictly greater key is accepted. If the row reached has a key equal to the
            // current one, nothing moves and RcdFound33 stays 0.
            if ( (pr_default.getStatus(19) != 101) && ( StringUtil.StrCmp(T001P21_A16ProyId[0], A16ProyId) > 0 ) )
            {
               A16ProyId = T001P21_A16ProyId[0];
               AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
               RcdFound33 = 1;
            }
         }
         pr_default.close(19);
      }

      /// <summary>
      /// Mirror of move_next using cursor 20. It skips rows whose key sorts after the current one
      /// and accepts the first key that is strictly smaller.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound33 = 0;
         /* Using cursor T001P22 */
         pr_default.execute(20, new Object[] {A16ProyId});
         if ( (pr_default.getStatus(20) != 101) )
         {
            while ( (pr_default.getStatus(20) != 101) && ( StringUtil.StrCmp(T001P22_A16ProyId[0], A16ProyId) > 0 ) )
            {
               pr_default.readNext(20);
            }
            if ( (pr_default.getStatus(20) != 101) && ( StringUtil.StrCmp(T001P22_A16ProyId[0], A16ProyId) < 0 ) )
            {
               A16ProyId = T001P22_A16ProyId[0];
               AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
               RcdFound33 = 1;
            }
         }
         pr_default.close(20);
      }

      /// <summary>
      /// Handles the confirm action. It refreshes RcdFound33 and then decides between insert,
      /// update, delete or an error from the mode, from whether the key exists, and from whether
      /// A16ProyId differs from Z16ProyId.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1P33( ) ;
         if ( IsIns( )  )
         {
            GX_FocusControl = edtProyId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            Insert1P33( ) ;
            // On a failed insert the focus target is cleared, so no field is focused.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound33 == 1 )
            {
               // The record exists, but the key no longer matches the one that was loaded. The
               // edited key is reverted to Z16ProyId and a "get before update" message is raised,
               // so a different existing record is not changed by mistake.
               if ( StringUtil.StrCmp(A16ProyId, Z16ProyId) != 0 )
               {
                  A16ProyId = Z16ProyId;
                  AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PROYID");
                  AnyError = 1;
                  GX_FocusControl = edtProyId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( )  )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtProyId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Update1P33( ) ;
                  GX_FocusControl = edtProyId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key was not found and was changed by the user, so it is treated as a new
               // record.
               if ( StringUtil.StrCmp(A16ProyId, Z16ProyId) != 0 )
               {
                  /* Insert record */
                  GX_FocusControl = edtProyId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  Insert1P33( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but the row is gone while in UPD mode. This means the
                  // loaded record no longer exists, so an error is reported instead of inserting
                  // it again.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "PROYID");
                     AnyError = 1;
                     GX_FocusControl = edtProyId_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtProyId_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     Insert1P33( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         // After a successful insert, update or delete, nUserReturn is set, but only when sPrefix
         // is empty, that is, when the component has no prefix.
         if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  context.nUserReturn = 1;
               }
            }
         }
      }

      /// <summary>
      /// Deletes only the record that was loaded. If the key was edited since loading, the key is
      /// reverted and a "get before delete" message is shown instead.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A16ProyId, Z16ProyId) != 0 )
         {
            A16ProyId = Z16ProyId;
            AssignAttri(sPrefix, false, "A16ProyId", A16ProyId);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PROYID");
            AnyError = 1;
            GX_FocusControl = edtProyId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtProyId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }
   }
}
