/*
 * Runs the database write paths for one project record: insert, update and delete. Each path
 * follows a fixed chain: the before-validate hook, the extended-table checks (insert and update
 * only), the optimistic concurrency check, the confirm and before-write hooks, and then one write
 * cursor on pr_default, which is closed before the "ACMPROY10" cache entry is marked as updated.
 * The methods share the A* current values, the Z* values first read, the n* null flags and the
 * AnyError flag. Each step runs only while AnyError is still 0.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class trnproyectos : GXWebComponent
	{
		/// <summary>
		/// Runs two checks. In delete mode it first resolves the client id from the text in
		/// h18ProyClieId. In any mode other than insert it then reads the stored row again with
		/// cursor 0 and compares every column with the Z* values kept when the record was first
		/// read.
		/// </summary>
		protected void CheckOptimisticConcurrency1P33( )
		{
			if ( IsDlt( ) )
			{
				// The text is right-trimmed first, so text made only of spaces also counts as
				// empty and gives client id 0.
				if ( StringUtil.StrCmp(StringUtil.RTrim( h18ProyClieId), "") == 0 )
				{
					A18ProyClieId = 0;
					// The flag is cleared so the value can be sent to the client, then set again
					// from the value. Because the id is 0 here, n18ProyClieId ends up true, which
					// marks the id as null.
					n18ProyClieId = false;
					AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
					n18ProyClieId = ((0==A18ProyClieId) ? true : false);
				}
				else
				{
					// Non-empty text is copied into A457ProyClie and used as the lookup key for
					// cursor 21. The null flag is passed along with the value.
					A457ProyClie = h18ProyClieId;
					n457ProyClie = false;
					AssignAttri(sPrefix, false, "A457ProyClie", A457ProyClie);
					/* Using cursor T001P23 */
					pr_default.execute(21, new Object[] {n457ProyClie, A457ProyClie});
					// The id and its null flag are taken from the first result row before the
					// cursor status is checked.
					A18ProyClieId = T001P23_A18ProyClieId[0];
					AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
					n18ProyClieId = T001P23_n18ProyClieId[0];
					A18ProyClieId = T001P23_A18ProyClieId[0];
					AssignAttri(sPrefix, false, "A18ProyClieId", StringUtil.LTrimStr( A18ProyClieId, 10, 0));
					n18ProyClieId = T001P23_n18ProyClieId[0];
					// Status 101 means the cursor returned no row. If a first row exists, one more
					// row is read. A second match makes the text ambiguous, so an error is raised
					// on the PROYCLIEID field and focus moves to that control.
					if ( (pr_default.getStatus(21) != 101) )
					{
						pr_default.readNext(21);
						if ( (pr_default.getStatus(21) != 101) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Cliente"}), 1, "PROYCLIEID");
							AnyError = 1;
							GX_FocusControl = edtProyClieId_Internalname;
							AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// When no row matched, the null flag is set from the id now held in
						// A18ProyClieId: 0 means null.
						n18ProyClieId = ((0==A18ProyClieId) ? true : false);
					}
					// Cursor 21 is closed on both the match and no-match paths before the method
					// goes on.
					pr_default.close(21);
				}
				// The text value is sent back to the client state whether or not it was empty.
				AssignAttri(sPrefix, false, "h18ProyClieId", h18ProyClieId);
			}
			// Insert skips this part because there is no stored row yet to compare against.
			if ( ! IsIns( ) )
			{
				/* Using cursor T001P2 */
				pr_default.execute(0, new Object[] {A16ProyId});
				// Status 103 means the row is locked. The method then reports the lock and returns
				// before any comparison is made.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ACMPROY10"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc collects the result across five condition chains. Once one chain sets
				// it, the later chains short-circuit on it and do not compare their own columns.
				Gx_longc = false;
				// Status 101 means the row no longer exists. That counts as a change, just like a
				// column that differs.
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z477ProyNomUsuSel, T001P2_A477ProyNomUsuSel[0]) != 0 ) || ( StringUtil.StrCmp(Z490ProyUsuReg, T001P2_A490ProyUsuReg[0]) != 0 ) || ( Z472ProyFchReg != T001P2_A472ProyFchReg[0] ) || ( StringUtil.StrCmp(Z489ProyUsuMod, T001P2_A489ProyUsuMod[0]) != 0 ) || ( Z471ProyFchMod != T001P2_A471ProyFchMod[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z488ProyTema, T001P2_A488ProyTema[0]) != 0 ) || ( StringUtil.StrCmp(Z20ProyNom, T001P2_A20ProyNom[0]) != 0 ) || ( StringUtil.StrCmp(Z458ProyDes, T001P2_A458ProyDes[0]) != 0 ) || ( StringUtil.StrCmp(Z476ProySolPor, T001P2_A476ProySolPor[0]) != 0 ) || ( Z28ProyFchSol != T001P2_A28ProyFchSol[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z470ProyFchIni != T001P2_A470ProyFchIni[0] ) || ( Z22ProyFchFin != T001P2_A22ProyFchFin[0] ) || ( Z23ProyFchRep != T001P2_A23ProyFchRep[0] ) || ( StringUtil.StrCmp(Z463ProyEdit, T001P2_A463ProyEdit[0]) != 0 ) || ( Z455ProyAvance != T001P2_A455ProyAvance[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z453ProyAdj, T001P2_A453ProyAdj[0]) != 0 ) || ( Z24ProyPrioridad != T001P2_A24ProyPrioridad[0] ) || ( StringUtil.StrCmp(Z26ProyTipo, T001P2_A26ProyTipo[0]) != 0 ) || ( StringUtil.StrCmp(Z474ProyMercado, T001P2_A474ProyMercado[0]) != 0 ) || ( StringUtil.StrCmp(Z21ProyEstReg, T001P2_A21ProyEstReg[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z473ProyHorTot != T001P2_A473ProyHorTot[0] ) || ( Z484ProyPerTot != T001P2_A484ProyPerTot[0] ) || ( Z18ProyClieId != T001P2_A18ProyClieId[0] ) || ( Z17ProyAreSolId != T001P2_A17ProyAreSolId[0] ) || ( StringUtil.StrCmp(Z27ProyTipoAreaGraf, T001P2_A27ProyTipoAreaGraf[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// If any column differs, every column is checked again one by one. Each differing
				// column is logged with its old Z value and its current stored value, so one
				// conflict can produce several log entries.
				if ( Gx_longc || ( StringUtil.StrCmp(Z25ProyEstado, T001P2_A25ProyEstado[0]) != 0 ) || ( StringUtil.StrCmp(Z19ProyResponsable, T001P2_A19ProyResponsable[0]) != 0 ) )
				{
					if ( StringUtil.StrCmp(Z477ProyNomUsuSel, T001P2_A477ProyNomUsuSel[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyNomUsuSel");
						GXUtil.WriteLogRaw("Old: ",Z477ProyNomUsuSel);
						GXUtil.WriteLogRaw("Current: ",T001P2_A477ProyNomUsuSel[0]);
					}
					if ( StringUtil.StrCmp(Z490ProyUsuReg, T001P2_A490ProyUsuReg[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyUsuReg");
						GXUtil.WriteLogRaw("Old: ",Z490ProyUsuReg);
						GXUtil.WriteLogRaw("Current: ",T001P2_A490ProyUsuReg[0]);
					}
					if ( Z472ProyFchReg != T001P2_A472ProyFchReg[0] )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyFchReg");
						GXUtil.WriteLogRaw("Old: ",Z472ProyFchReg);
						GXUtil.WriteLogRaw("Current: ",T001P2_A472ProyFchReg[0]);
					}
					if ( StringUtil.StrCmp(Z489ProyUsuMod, T001P2_A489ProyUsuMod[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyUsuMod");
						GXUtil.WriteLogRaw("Old: ",Z489ProyUsuMod);
						GXUtil.WriteLogRaw("Current: ",T001P2_A489ProyUsuMod[0]);
					}
					if ( Z471ProyFchMod != T001P2_A471ProyFchMod[0] )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyFchMod");
						GXUtil.WriteLogRaw("Old: ",Z471ProyFchMod);
						GXUtil.WriteLogRaw("Current: ",T001P2_A471ProyFchMod[0]);
					}
					if ( StringUtil.StrCmp(Z488ProyTema, T001P2_A488ProyTema[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyTema");
						GXUtil.WriteLogRaw("Old: ",Z488ProyTema);
						GXUtil.WriteLogRaw("Current: ",T001P2_A488ProyTema[0]);
					}
					if ( StringUtil.StrCmp(Z20ProyNom, T001P2_A20ProyNom[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyNom");
						GXUtil.WriteLogRaw("Old: ",Z20ProyNom);
						GXUtil.WriteLogRaw("Current: ",T001P2_A20ProyNom[0]);
					}
					if ( StringUtil.StrCmp(Z458ProyDes, T001P2_A458ProyDes[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyDes");
						GXUtil.WriteLogRaw("Old: ",Z458ProyDes);
						GXUtil.WriteLogRaw("Current: ",T001P2_A458ProyDes[0]);
					}
					if ( StringUtil.StrCmp(Z476ProySolPor, T001P2_A476ProySolPor[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProySolPor");
						GXUtil.WriteLogRaw("Old: ",Z476ProySolPor);
						GXUtil.WriteLogRaw("Current: ",T001P2_A476ProySolPor[0]);
					}
					if ( Z28ProyFchSol != T001P2_A28ProyFchSol[0] )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyFchSol");
						GXUtil.WriteLogRaw("Old: ",Z28ProyFchSol);
						GXUtil.WriteLogRaw("Current: ",T001P2_A28ProyFchSol[0]);
					}
					if ( Z470ProyFchIni != T001P2_A470ProyFchIni[0] )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyFchIni");
						GXUtil.WriteLogRaw("Old: ",Z470ProyFchIni);
						GXUtil.WriteLogRaw("Current: ",T001P2_A470ProyFchIni[0]);
					}
					if ( Z22ProyFchFin != T001P2_A22ProyFchFin[0] )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyFchFin");
						GXUtil.WriteLogRaw("Old: ",Z22ProyFchFin);
						GXUtil.WriteLogRaw("Current: ",T001P2_A22ProyFchFin[0]);
					}
					if ( Z23ProyFchRep != T001P2_A23ProyFchRep[0] )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyFchRep");
						GXUtil.WriteLogRaw("Old: ",Z23ProyFchRep);
						GXUtil.WriteLogRaw("Current: ",T001P2_A23ProyFchRep[0]);
					}
					if ( StringUtil.StrCmp(Z463ProyEdit, T001P2_A463ProyEdit[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyEdit");
						GXUtil.WriteLogRaw("Old: ",Z463ProyEdit);
						GXUtil.WriteLogRaw("Current: ",T001P2_A463ProyEdit[0]);
					}
					if ( Z455ProyAvance != T001P2_A455ProyAvance[0] )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyAvance");
						GXUtil.WriteLogRaw("Old: ",Z455ProyAvance);
						GXUtil.WriteLogRaw("Current: ",T001P2_A455ProyAvance[0]);
					}
					if ( StringUtil.StrCmp(Z453ProyAdj, T001P2_A453ProyAdj[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyAdj");
						GXUtil.WriteLogRaw("Old: ",Z453ProyAdj);
						GXUtil.WriteLogRaw("Current: ",T001P2_A453ProyAdj[0]);
					}
					if ( Z24ProyPrioridad != T001P2_A24ProyPrioridad[0] )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyPrioridad");
						GXUtil.WriteLogRaw("Old: ",Z24ProyPrioridad);
						GXUtil.WriteLogRaw("Current: ",T001P2_A24ProyPrioridad[0]);
					}
					if ( StringUtil.StrCmp(Z26ProyTipo, T001P2_A26ProyTipo[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyTipo");
						GXUtil.WriteLogRaw("Old: ",Z26ProyTipo);
						GXUtil.WriteLogRaw("Current: ",T001P2_A26ProyTipo[0]);
					}
					if ( StringUtil.StrCmp(Z474ProyMercado, T001P2_A474ProyMercado[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyMercado");
						GXUtil.WriteLogRaw("Old: ",Z474ProyMercado);
						GXUtil.WriteLogRaw("Current: ",T001P2_A474ProyMercado[0]);
					}
					if ( StringUtil.StrCmp(Z21ProyEstReg, T001P2_A21ProyEstReg[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyEstReg");
						GXUtil.WriteLogRaw("Old: ",Z21ProyEstReg);
						GXUtil.WriteLogRaw("Current: ",T001P2_A21ProyEstReg[0]);
					}
					if ( Z473ProyHorTot != T001P2_A473ProyHorTot[0] )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyHorTot");
						GXUtil.WriteLogRaw("Old: ",Z473ProyHorTot);
						GXUtil.WriteLogRaw("Current: ",T001P2_A473ProyHorTot[0]);
					}
					if ( Z484ProyPerTot != T001P2_A484ProyPerTot[0] )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyPerTot");
						GXUtil.WriteLogRaw("Old: ",Z484ProyPerTot);
						GXUtil.WriteLogRaw("Current: ",T001P2_A484ProyPerTot[0]);
					}
					if ( Z18ProyClieId != T001P2_A18ProyClieId[0] )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyClieId");
						GXUtil.WriteLogRaw("Old: ",Z18ProyClieId);
						GXUtil.WriteLogRaw("Current: ",T001P2_A18ProyClieId[0]);
					}
					if ( Z17ProyAreSolId != T001P2_A17ProyAreSolId[0] )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyAreSolId");
						GXUtil.WriteLogRaw("Old: ",Z17ProyAreSolId);
						GXUtil.WriteLogRaw("Current: ",T001P2_A17ProyAreSolId[0]);
					}
					if ( StringUtil.StrCmp(Z27ProyTipoAreaGraf, T001P2_A27ProyTipoAreaGraf[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyTipoAreaGraf");
						GXUtil.WriteLogRaw("Old: ",Z27ProyTipoAreaGraf);
						GXUtil.WriteLogRaw("Current: ",T001P2_A27ProyTipoAreaGraf[0]);
					}
					if ( StringUtil.StrCmp(Z25ProyEstado, T001P2_A25ProyEstado[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyEstado");
						GXUtil.WriteLogRaw("Old: ",Z25ProyEstado);
						GXUtil.WriteLogRaw("Current: ",T001P2_A25ProyEstado[0]);
					}
					if ( StringUtil.StrCmp(Z19ProyResponsable, T001P2_A19ProyResponsable[0]) != 0 )
					{
						GXUtil.WriteLog("trnproyectos:[seudo value changed for attri]"+"ProyResponsable");
						GXUtil.WriteLogRaw("Old: ",Z19ProyResponsable);
						GXUtil.WriteLogRaw("Current: ",T001P2_A19ProyResponsable[0]);
					}
					// After the logging, a record-changed message is added and AnyError is set.
					// The write that called this method then stops.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ACMPROY10"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Insert path. Each step runs only while AnyError is still 0, and
		/// CloseExtendedTableCursors1P33 runs at the end even when validation failed.
		/// </summary>
		protected void Insert1P33( )
		{
			BeforeValidate1P33( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1P33( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM1P33 is called with 0 just before the concurrency check.
				ZM1P33( 0) ;
				CheckOptimisticConcurrency1P33( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1P33( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1P33( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001P24 */
							pr_default.execute(22, new Object[] {A477ProyNomUsuSel, A16ProyId, n490ProyUsuReg, A490ProyUsuReg, n472ProyFchReg, A472ProyFchReg, n489ProyUsuMod, A489ProyUsuMod, n471ProyFchMod, A471ProyFchMod, n488ProyTema, A488ProyTema, n20ProyNom, A20ProyNom, n458ProyDes, A458ProyDes, n476ProySolPor, A476ProySolPor, n28ProyFchSol, A28ProyFchSol, n470ProyFchIni, A470ProyFchIni, n22ProyFchFin, A22ProyFchFin, n23ProyFchRep, A23ProyFchRep, n463ProyEdit, A463ProyEdit, n455ProyAvance, A455ProyAvance, n453ProyAdj, A453ProyAdj, n24ProyPrioridad, A24ProyPrioridad, n26ProyTipo, A26ProyTipo, n474ProyMercado, A474ProyMercado, n21ProyEstReg, A21ProyEstReg, n473ProyHorTot, A473ProyHorTot, n484ProyPerTot, A484ProyPerTot, n18ProyClieId, A18ProyClieId, n17ProyAreSolId, A17ProyAreSolId, n27ProyTipoAreaGraf, A27ProyTipoAreaGraf, n25ProyEstado, A25ProyEstado, n19ProyResponsable, A19ProyResponsable});
							pr_default.close(22);
							dsDefault.SmartCacheProvider.SetUpdated("ACMPROY10");
							// The status is read after the cursor is closed. Status 1 is reported
							// as a duplicate primary key.
							if ( (pr_default.getStatus(22) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// The return flag is set only when sPrefix is empty, so a
									// component running under a prefix does not set
									// context.nUserReturn.
									if ( ( IsIns( ) || IsUpd( ) || IsDlt( ) ) && (GeneXus.Utils.StringUtil.Len( sPrefix) == 0) )
									{
										context.nUserReturn = 1;
									}
								}
							}
						}
						else
						{
							// This branch runs when BeforeInsert1P33 has set AnyError. The
							// unexpected-error message is then added to any message the hook
							// already added.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check or a later step fails, Load1P33 is called.
					Load1P33( ) ;
				}
				// EndLevel1P33 runs whenever validation passed, whether or not the write
				// succeeded.
				EndLevel1P33( ) ;
			}
			CloseExtendedTableCursors1P33( ) ;
		}

		/// <summary>
		/// Update path. It uses the same chain as insert but calls BeforeUpdate1P33, does not call
		/// ZM1P33, and has no reload branch.
		/// </summary>
		protected void Update1P33( )
		{
			BeforeValidate1P33( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1P33( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1P33( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1P33( ) ;
				}
				if ( AnyError == 0 )
				{
					BeforeUpdate1P33( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001P25 */
						pr_default.execute(23, new Object[] {A477ProyNomUsuSel, n490ProyUsuReg, A490ProyUsuReg, n472ProyFchReg, A472ProyFchReg, n489ProyUsuMod, A489ProyUsuMod, n471ProyFchMod, A471ProyFchMod, n488ProyTema, A488ProyTema, n20ProyNom, A20ProyNom, n458ProyDes, A458ProyDes, n476ProySolPor, A476ProySolPor, n28ProyFchSol, A28ProyFchSol, n470ProyFchIni, A470ProyFchIni, n22ProyFchFin, A22ProyFchFin, n23ProyFchRep, A23ProyFchRep, n463ProyEdit, A463ProyEdit, n455ProyAvance, A455ProyAvance, n453ProyAdj, A453ProyAdj, n24ProyPrioridad, A24ProyPrioridad, n26ProyTipo, A26ProyTipo, n474ProyMercado, A474ProyMercado, n21ProyEstReg, A21ProyEstReg, n473ProyHorTot, A473ProyHorTot, n484ProyPerTot, A484ProyPerTot, n18ProyClieId, A18ProyClieId, n17ProyAreSolId, A17ProyAreSolId, n27ProyTipoAreaGraf, A27ProyTipoAreaGraf, n25ProyEstado, A25ProyEstado, n19ProyResponsable, A19ProyResponsable, A16ProyId});
						pr_default.close(23);
						dsDefault.SmartCacheProvider.SetUpdated("ACMPROY10");
						// Status 103 after the write means the row was locked. AnyError is set,
						// but DeferredUpdate1P33 still runs after this.
						if ( (pr_default.getStatus(23) == 103) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ACMPROY10"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						// The method body is empty, so this call changes nothing.
						DeferredUpdate1P33( ) ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( ( IsIns( ) || IsUpd( ) || IsDlt( ) ) && (GeneXus.Utils.StringUtil.Len( sPrefix) == 0) )
								{
									context.nUserReturn = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				EndLevel1P33( ) ;
			}
			CloseExtendedTableCursors1P33( ) ;
		}

		protected void DeferredUpdate1P33( )
		{
		}

		/// <summary>
		/// Delete path. It skips the extended-table checks. OnDeleteControls1P33 and
		/// AfterConfirm1P33 run one after the other, with no AnyError check between them.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate1P33( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1P33( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1P33( ) ;
				AfterConfirm1P33( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1P33( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001P26 */
						pr_default.execute(24, new Object[] {A16ProyId});
						pr_default.close(24);
						dsDefault.SmartCacheProvider.SetUpdated("ACMPROY10");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( ( IsIns( ) || IsUpd( ) || IsDlt( ) ) && (GeneXus.Utils.StringUtil.Len( sPrefix) == 0) )
								{
									context.nUserReturn = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// The current mode is saved and forced to "DLT" so that EndLevel1P33 runs in delete
			// mode. This happens whether or not the delete succeeded.
			sMode33 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			EndLevel1P33( ) ;
			// The saved mode is restored and sent to the client again, so callers see the mode
			// they had before.
			Gx_mode = sMode33;
			AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
		}
	}
}
