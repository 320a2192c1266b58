/*
 * Holds the 49 SQL statements of the project form and the code that binds their parameters and
 * unpacks their rows. Each statement is known by its position in the list: getCursors wraps every
 * definition in a cursor, setParameters binds parms by that index, and getResults copies fetched
 * columns into one-slot arrays in buf laid out per index. In parms a bool flag precedes each
 * nullable value; in buf a bool flag follows it. The definitions are built once into a static
 * field, so the SQL list, both switches and the 22–24 range must change together.
 */
using System ;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messsages;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/* The cursors of the Default data store (CURSORS.md): cursor i is named T001P(i+2). */
	public class trnproyectos__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// New cursor objects on each call, over the shared definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[def.Length];
			for ( int i = 0 ; i < def.Length ; i++ )
			{
				// Indices 22 to 24 are the INSERT, UPDATE and DELETE of ACMPROY10 and get
				// UpdateCursor; every other index is a SELECT and gets ForEachCursor.
				cursors[i] = ( ( i >= 22 ) && ( i <= 24 ) ) ? new UpdateCursor( def[i]) : new ForEachCursor( def[i]);
			}
			return cursors ;
		}

		/* The project table's columns, in the order of the buffers of cursors 0 and 1 and of the insert. */
		private const string ProyCols = "ProyNomUsuSel, ProyId, ProyUsuReg, ProyFchReg, ProyUsuMod, ProyFchMod, ProyTema, ProyNom, ProyDes, ProySolPor, ProyFchSol, ProyFchIni, ProyFchFin, ProyFchRep, ProyEdit, ProyAvance, ProyAdj, ProyPrioridad, ProyTipo, ProyMercado, ProyEstReg, ProyHorTot, ProyPerTot, ProyClieId, ProyAreSolId, ProyTipoAreaGraf, ProyEstado, ProyResponsable";
		/// <summary>
		/// Building the SELECT from ProyCols keeps cursors 0 and 1 and the INSERT column list in
		/// one order, the order that getResults case 0 and the insert parameters rely on.
		/// </summary>
		private const string SqlProy = "SELECT " + ProyCols + " FROM ACMPROY10 WHERE ProyId = $1";
		private const string SqlClie = "SELECT CLIE_NOM FROM Cliente WHERE CLIE_ID = $1";
		private const string SqlArea = "SELECT ARE_NOM FROM Area WHERE ARE_ID = $1";
		private const string SqlDiv = "SELECT DivNom, DivDes FROM subgrupo_division WHERE DivCod = $1";
		private const string SqlEst = "SELECT EstNom, EstDesc, EstCol, EstCon FROM subtipo_estados WHERE EstCod = $1";
		private const string SqlOrg = "SELECT OrgCNomC FROM Organigrama WHERE OrgCUseCod = $1";
		private const string SqlUse = "SELECT UseNom, UseApePat, UseApeMat FROM Usuario WHERE UseCod = $1";
		/// <summary>
		/// Matches a client by exact name among active clients only (CLIEEST_REG 'A'); ordering by
		/// CLIE_ID makes the first row the lowest id when names repeat.
		/// </summary>
		private const string SqlClieNom = "SELECT CLIE_NOM, CLIEEST_REG, CLIE_ID FROM Cliente WHERE CLIE_NOM = $1 AND CLIEEST_REG = 'A' ORDER BY CLIE_ID";
		/// <summary>
		/// Finds another project with the same name; the ProyId &lt;&gt; $2 test keeps an existing
		/// project from matching itself.
		/// </summary>
		private const string SqlProyNom = "SELECT ProyNom FROM ACMPROY10 WHERE ProyNom = $1 AND ProyId <> $2";

		/// <summary>
		/// Filled by the first cursorDefinitions call and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The list position is the cursor index; several look-ups appear more than once
				// (SqlClie at 2, 12, 25 and 44), each copy its own cursor.
				string[] sql = new string[] {
					SqlProy + " FOR UPDATE NOWAIT",
					SqlProy,
					SqlClie, SqlArea, SqlDiv, SqlEst, SqlOrg, SqlUse,
					"SELECT T1.ProyNomUsuSel, T1.ProyId, T1.ProyUsuReg, T1.ProyFchReg, T1.ProyUsuMod, T1.ProyFchMod, T1.ProyTema, T1.ProyNom, T1.ProyDes, T2.CLIE_NOM, T3.ARE_NOM, T1.ProySolPor, T1.ProyFchSol, T1.ProyFchIni, T1.ProyFchFin, T1.ProyFchRep, T1.ProyEdit, T1.ProyAvance, T4.DivNom, T4.DivDes, T5.EstNom, T5.EstDesc, T5.EstCol, T5.EstCon, T1.ProyAdj, T1.ProyPrioridad, T7.UseNom, T7.UseApePat, T7.UseApeMat, T6.OrgCNomC, T1.ProyTipo, T1.ProyMercado, T1.ProyEstReg, T1.ProyHorTot, T1.ProyPerTot, T1.ProyClieId, T1.ProyAreSolId, T1.ProyTipoAreaGraf, T1.ProyEstado, T1.ProyResponsable"
					+ " FROM ACMPROY10 T1 LEFT JOIN Cliente T2 ON T2.CLIE_ID = T1.ProyClieId LEFT JOIN Area T3 ON T3.ARE_ID = T1.ProyAreSolId LEFT JOIN subgrupo_division T4 ON T4.DivCod = T1.ProyTipoAreaGraf"
					+ " LEFT JOIN subtipo_estados T5 ON T5.EstCod = T1.ProyEstado LEFT JOIN Organigrama T6 ON T6.OrgCUseCod = T1.ProyResponsable LEFT JOIN Usuario T7 ON T7.UseCod = T1.ProyResponsable WHERE T1.ProyId = $1",
					SqlClieNom, SqlProyNom, SqlClieNom,
					SqlClie, SqlArea, SqlDiv, SqlEst, SqlOrg, SqlUse,
					"SELECT ProyId FROM ACMPROY10 WHERE ProyId = $1",
					"SELECT ProyId FROM ACMPROY10 WHERE ProyId > $1 ORDER BY ProyId LIMIT 1",
					"SELECT ProyId FROM ACMPROY10 WHERE ProyId < $1 ORDER BY ProyId DESC LIMIT 1",
					SqlClieNom,
					"INSERT INTO ACMPROY10(" + ProyCols + ") VALUES($1, $2, $3, $4::timestamp, $5, $6::timestamp, $7, $8, $9, $10, $11::date, $12::date, $13::date, $14::date, $15, $16, $17, $18, $19, $20, $21, $22, $23, $24, $25, $26, $27, $28)",
					"UPDATE ACMPROY10 SET ProyNomUsuSel=$1, ProyUsuReg=$2, ProyFchReg=$3::timestamp, ProyUsuMod=$4, ProyFchMod=$5::timestamp, ProyTema=$6, ProyNom=$7, ProyDes=$8, ProySolPor=$9, ProyFchSol=$10::date, ProyFchIni=$11::date, ProyFchFin=$12::date, ProyFchRep=$13::date, ProyEdit=$14, ProyAvance=$15, ProyAdj=$16, ProyPrioridad=$17, ProyTipo=$18, ProyMercado=$19, ProyEstReg=$20, ProyHorTot=$21, ProyPerTot=$22, ProyClieId=$23, ProyAreSolId=$24, ProyTipoAreaGraf=$25, ProyEstado=$26, ProyResponsable=$27 WHERE ProyId = $28",
					"DELETE FROM ACMPROY10 WHERE ProyId = $1",
					SqlClie, SqlArea, SqlDiv, SqlEst, SqlOrg, SqlUse,
					"SELECT TABL_ID, TARE_ID FROM PanelTareas WHERE ProyId = $1 LIMIT 1",
					"SELECT PASE_ID FROM Pase WHERE ProyId = $1 LIMIT 1",
					"SELECT ProyId, RProyUsu FROM ResponsablesProyecto WHERE ProyId = $1 LIMIT 1",
					"SELECT ProyId, ProyDetEst FROM DetalleProyecto WHERE ProyId = $1 LIMIT 1",
					"SELECT ProyId FROM ACMPROY10 ORDER BY ProyId",
					"SELECT CLIE_ID, CLIE_NOM FROM Cliente WHERE CLIE_NOM LIKE $1 AND CLIEEST_REG = 'A' ORDER BY CLIE_NOM",
					SqlClieNom,
					"SELECT ARE_ID, ARE_NOM, AREEST_REG FROM Area WHERE AREEST_REG = 'A' ORDER BY ARE_NOM",
					"SELECT OrgCUseCod, OrgCNomC, OrgEstado, OrgAreId FROM Organigrama WHERE OrgAreId = $1 AND OrgEstado = 'A' ORDER BY OrgCNomC",
					"SELECT OrgCUseCod, OrgCNomC FROM Organigrama WHERE OrgEstado = 'A' ORDER BY OrgCNomC",
					SqlProyNom, SqlArea, SqlClieNom, SqlClie, SqlOrg, SqlUse, SqlEst, SqlDiv
				};
				CursorDef[] d = new CursorDef[sql.Length];
				for ( int i = 0 ; i < sql.Length ; i++ )
				{
					// With 49 statements the names run from T001P2 to T001P50; adding a statement
					// anywhere but the end renumbers every later name and index.
					d[i] = new CursorDef( "T001P" + (i + 2), sql[i]);
				}
				// def is assigned only after d is filled, so a non-null def is never a partial
				// list.
				def = d;
			}
		}

		/// <summary>
		/// Each case copies columns by 1-based ordinal into buf slots; a nullable column fills two
		/// slots, value then its wasNull flag, so a column's slot moves by one for each earlier
		/// nullable column.
		/// </summary>
		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			// Cursors 22 to 24 have no case here: they return no rows.
			switch ( cursor )
			{
				// Cursors 0 and 1 read one ACMPROY10 row; 0 adds FOR UPDATE NOWAIT, so in
				// PostgreSQL it locks the row and fails at once instead of waiting when another
				// transaction holds it. ProyNomUsuSel and ProyId carry no flag, so 28 columns fill
				// slots 0–53, column c (c ≥ 3) at buf[2c−4]: column 16, ProyAvance, lands in
				// buf[28] with its flag in buf[29].
				case 0 :
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3); ((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4); ((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5); ((bool[]) buf[7])[0] = rslt.wasNull(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6); ((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getVarchar(7); ((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getVarchar(8); ((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getVarchar(9); ((bool[]) buf[15])[0] = rslt.wasNull(9);
					((string[]) buf[16])[0] = rslt.getVarchar(10); ((bool[]) buf[17])[0] = rslt.wasNull(10);
					((DateTime[]) buf[18])[0] = rslt.getGXDate(11); ((bool[]) buf[19])[0] = rslt.wasNull(11);
					((DateTime[]) buf[20])[0] = rslt.getGXDate(12); ((bool[]) buf[21])[0] = rslt.wasNull(12);
					((DateTime[]) buf[22])[0] = rslt.getGXDate(13); ((bool[]) buf[23])[0] = rslt.wasNull(13);
					((DateTime[]) buf[24])[0] = rslt.getGXDate(14); ((bool[]) buf[25])[0] = rslt.wasNull(14);
					((string[]) buf[26])[0] = rslt.getVarchar(15); ((bool[]) buf[27])[0] = rslt.wasNull(15);
					((short[]) buf[28])[0] = rslt.getShort(16); ((bool[]) buf[29])[0] = rslt.wasNull(16);
					((string[]) buf[30])[0] = rslt.getVarchar(17); ((bool[]) buf[31])[0] = rslt.wasNull(17);
					((short[]) buf[32])[0] = rslt.getShort(18); ((bool[]) buf[33])[0] = rslt.wasNull(18);
					((string[]) buf[34])[0] = rslt.getVarchar(19); ((bool[]) buf[35])[0] = rslt.wasNull(19);
					((string[]) buf[36])[0] = rslt.getVarchar(20); ((bool[]) buf[37])[0] = rslt.wasNull(20);
					((string[]) buf[38])[0] = rslt.getVarchar(21); ((bool[]) buf[39])[0] = rslt.wasNull(21);
					((decimal[]) buf[40])[0] = rslt.getDecimal(22); ((bool[]) buf[41])[0] = rslt.wasNull(22);
					((short[]) buf[42])[0] = rslt.getShort(23); ((bool[]) buf[43])[0] = rslt.wasNull(23);
					((long[]) buf[44])[0] = rslt.getLong(24); ((bool[]) buf[45])[0] = rslt.wasNull(24);
					((long[]) buf[46])[0] = rslt.getLong(25); ((bool[]) buf[47])[0] = rslt.wasNull(25);
					((string[]) buf[48])[0] = rslt.getVarchar(26); ((bool[]) buf[49])[0] = rslt.wasNull(26);
					((string[]) buf[50])[0] = rslt.getVarchar(27); ((bool[]) buf[51])[0] = rslt.wasNull(27);
					((string[]) buf[52])[0] = rslt.getVarchar(28); ((bool[]) buf[53])[0] = rslt.wasNull(28);
					return;
				case 2 :
				case 3 :
				case 6 :
				case 10 :
				case 12 :
				case 13 :
				case 16 :
				case 25 :
				case 26 :
				case 29 :
				case 41 :
				case 42 :
				case 44 :
				case 45 :
					/* One text column and its null flag: client, area or responsible name, or the duplicate project name. */
					((string[]) buf[0])[0] = rslt.getVarchar(1); ((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
				// Division look-ups: DivNom and DivDes into slots 0–3.
				case 4 :
				case 14 :
				case 27 :
				case 48 :
					((string[]) buf[0])[0] = rslt.getVarchar(1); ((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2); ((bool[]) buf[3])[0] = rslt.wasNull(2);
					return;
				// Status look-ups: EstNom, EstDesc, EstCol and EstCon into slots 0–7.
				case 5 :
				case 15 :
				case 28 :
				case 47 :
					((string[]) buf[0])[0] = rslt.getVarchar(1); ((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2); ((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3); ((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4); ((bool[]) buf[7])[0] = rslt.wasNull(4);
					return;
				// User look-ups: UseNom, UseApePat and UseApeMat into slots 0–5.
				case 7 :
				case 17 :
				case 30 :
				case 46 :
					((string[]) buf[0])[0] = rslt.getVarchar(1); ((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2); ((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3); ((bool[]) buf[5])[0] = rslt.wasNull(3);
					return;
				// The joined read of cursor 8: the project plus client, area, division, status,
				// organigrama and user names; the LEFT JOINs keep the project when a related row
				// is missing, leaving those columns NULL with their flags set. As in case 0, 40
				// columns fill slots 0–77, column c (c ≥ 3) at buf[2c−4].
				case 8 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3); ((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4); ((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5); ((bool[]) buf[7])[0] = rslt.wasNull(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6); ((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getVarchar(7); ((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getVarchar(8); ((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getVarchar(9); ((bool[]) buf[15])[0] = rslt.wasNull(9);
					((string[]) buf[16])[0] = rslt.getVarchar(10); ((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getVarchar(11); ((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getVarchar(12); ((bool[]) buf[21])[0] = rslt.wasNull(12);
					((DateTime[]) buf[22])[0] = rslt.getGXDate(13); ((bool[]) buf[23])[0] = rslt.wasNull(13);
					((DateTime[]) buf[24])[0] = rslt.getGXDate(14); ((bool[]) buf[25])[0] = rslt.wasNull(14);
					((DateTime[]) buf[26])[0] = rslt.getGXDate(15); ((bool[]) buf[27])[0] = rslt.wasNull(15);
					((DateTime[]) buf[28])[0] = rslt.getGXDate(16); ((bool[]) buf[29])[0] = rslt.wasNull(16);
					((string[]) buf[30])[0] = rslt.getVarchar(17); ((bool[]) buf[31])[0] = rslt.wasNull(17);
					((short[]) buf[32])[0] = rslt.getShort(18); ((bool[]) buf[33])[0] = rslt.wasNull(18);
					((string[]) buf[34])[0] = rslt.getVarchar(19); ((bool[]) buf[35])[0] = rslt.wasNull(19);
					((string[]) buf[36])[0] = rslt.getVarchar(20); ((bool[]) buf[37])[0] = rslt.wasNull(20);
					((string[]) buf[38])[0] = rslt.getVarchar(21); ((bool[]) buf[39])[0] = rslt.wasNull(21);
					((string[]) buf[40])[0] = rslt.getVarchar(22); ((bool[]) buf[41])[0] = rslt.wasNull(22);
					((string[]) buf[42])[0] = rslt.getVarchar(23); ((bool[]) buf[43])[0] = rslt.wasNull(23);
					((string[]) buf[44])[0] = rslt.getVarchar(24); ((bool[]) buf[45])[0] = rslt.wasNull(24);
					((string[]) buf[46])[0] = rslt.getVarchar(25); ((bool[]) buf[47])[0] = rslt.wasNull(25);
					((short[]) buf[48])[0] = rslt.getShort(26); ((bool[]) buf[49])[0] = rslt.wasNull(26);
					((string[]) buf[50])[0] = rslt.getVarchar(27); ((bool[]) buf[51])[0] = rslt.wasNull(27);
					((string[]) buf[52])[0] = rslt.getVarchar(28); ((bool[]) buf[53])[0] = rslt.wasNull(28);
					((string[]) buf[54])[0] = rslt.getVarchar(29); ((bool[]) buf[55])[0] = rslt.wasNull(29);
					((string[]) buf[56])[0] = rslt.getVarchar(30); ((bool[]) buf[57])[0] = rslt.wasNull(30);
					((string[]) buf[58])[0] = rslt.getVarchar(31); ((bool[]) buf[59])[0] = rslt.wasNull(31);
					((string[]) buf[60])[0] = rslt.getVarchar(32); ((bool[]) buf[61])[0] = rslt.wasNull(32);
					((string[]) buf[62])[0] = rslt.getVarchar(33); ((bool[]) buf[63])[0] = rslt.wasNull(33);
					((decimal[]) buf[64])[0] = rslt.getDecimal(34); ((bool[]) buf[65])[0] = rslt.wasNull(34);
					((short[]) buf[66])[0] = rslt.getShort(35); ((bool[]) buf[67])[0] = rslt.wasNull(35);
					((long[]) buf[68])[0] = rslt.getLong(36); ((bool[]) buf[69])[0] = rslt.wasNull(36);
					((long[]) buf[70])[0] = rslt.getLong(37); ((bool[]) buf[71])[0] = rslt.wasNull(37);
					((string[]) buf[72])[0] = rslt.getVarchar(38); ((bool[]) buf[73])[0] = rslt.wasNull(38);
					((string[]) buf[74])[0] = rslt.getVarchar(39); ((bool[]) buf[75])[0] = rslt.wasNull(39);
					((string[]) buf[76])[0] = rslt.getVarchar(40); ((bool[]) buf[77])[0] = rslt.wasNull(40);
					return;
				// Exact-name client matches: CLIE_NOM and CLIEEST_REG with flags, then CLIE_ID as
				// a long with no flag in slot 4.
				case 9 :
				case 11 :
				case 21 :
				case 37 :
				case 43 :
					((string[]) buf[0])[0] = rslt.getVarchar(1); ((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2); ((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
					return;
				// ProyId alone: the key check (18), the next (19) and previous (20) key in the
				// column's sort order, and the full key list (35).
				case 18 :
				case 19 :
				case 20 :
				case 35 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
				// Cursors 31 to 34 return at most one row (LIMIT 1) from PanelTareas, Pase,
				// ResponsablesProyecto and DetalleProyecto, enough to tell whether the project has
				// rows there; their columns are read without null flags.
				case 31 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				case 32 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 33 :
				case 34 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				// Client search by name pattern: CLIE_ID, then CLIE_NOM with its flag.
				case 36 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2); ((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// All active Organigrama entries: the code, then the name with its flag.
				case 40 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2); ((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// Active areas: ARE_ID as a long, then ARE_NOM and AREEST_REG with flags.
				case 38 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2); ((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3); ((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				// Organigrama entries of one area: OrgAreId comes back as a long in slots 5–6.
				case 39 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2); ((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3); ((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4); ((bool[]) buf[6])[0] = rslt.wasNull(4);
					return;
			}
		}

		/// <summary>
		/// The layout of parms differs per cursor index; for nullable values setNullable reads a
		/// bool flag and binds NULL or the value after it.
		/// </summary>
		public  void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				// Cursors 35, 38 and 40 have no placeholders.
				case 35 :
				case 38 :
				case 40 :
					return;
				// A single non-nullable parameter passed as is; for cursor 36 that is the whole
				// LIKE pattern, so any wildcards must already be in parms[0].
				case 0 :
				case 1 :
				case 8 :
				case 18 :
				case 19 :
				case 20 :
				case 24 :
				case 31 :
				case 32 :
				case 33 :
				case 34 :
				case 36 :
					stmt.SetParameter(1, parms[0]);
					return;
				// Duplicate-name checks: ProyNom is nullable (flag parms[0], value parms[1]) and
				// the ProyId to exclude is parms[2].
				case 10 :
				case 41 :
					setNullable( stmt, 1, parms, 0);
					stmt.SetParameter(2, parms[2]);
					return;
				case 22 :
					/* ProyNomUsuSel and ProyId, then a null flag and value per column. */
					stmt.SetParameter(1, parms[0]);
					stmt.SetParameter(2, parms[1]);
					// Example: i = 0 binds $3 (ProyUsuReg) from flag parms[2] and value parms[3];
					// i = 25 binds $28 (ProyResponsable) from parms[52] and parms[53], so parms
					// holds 54 entries.
					for ( int i = 0 ; i < 26 ; i++ )
					{
						setNullable( stmt, 3 + i, parms, 2 + 2 * i);
					}
					return;
				case 23 :
					/* ProyNomUsuSel, a null flag and value per column, the key last. */
					stmt.SetParameter(1, parms[0]);
					// Example: i = 0 binds $2 (ProyUsuReg) from parms[1] and parms[2]; i = 25
					// binds $27 (ProyResponsable) from parms[51] and parms[52].
					for ( int i = 0 ; i < 26 ; i++ )
					{
						setNullable( stmt, 2 + i, parms, 1 + 2 * i);
					}
					// The key for WHERE ProyId = $28 sits in parms[53], after the 26 flag and
					// value pairs.
					stmt.SetParameter(28, parms[53]);
					return;
				// Covers the client, area, division, status, organigrama and user look-ups and the
				// exact-name client matches: indices 2–7, 9, 11–17, 21, 25–30, 37, 39 and 42–48.
				default :
					/* The look-ups by one nullable key or name. */
					setNullable( stmt, 1, parms, 0);
					return;
			}
		}

		/* Binds parms[k+1], or NULL when its flag parms[k] is true. */
		private static void setNullable( IFieldSetter stmt ,
                                       int ordinal ,
                                       Object[] parms ,
                                       int k )
		{
			// parms[k] must hold a boxed bool: null throws NullReferenceException and any other
			// type InvalidCastException.
			if ( (bool)parms[k] )
			{
				stmt.setNull( ordinal);
			}
			else
			{
				stmt.SetParameter( ordinal, parms[k + 1]);
			}
		}

		/// <summary>
		/// Every cursor here runs on the DEFAULT data store.
		/// </summary>
		public string getDataStoreName( )
		{
			return "DEFAULT";
		}

	}

}
