-- Schema of the project form's database (PostgreSQL). The project table keeps the name the code
-- uses (ACMPROY10); the others take the entity names of the form's messages. Loaded by db/start.sh.
CREATE TABLE IF NOT EXISTS Cliente (
   CLIE_ID      bigint PRIMARY KEY,
   CLIE_NOM     varchar(100) NOT NULL,
   CLIEEST_REG  varchar(1) NOT NULL DEFAULT 'A'
);
CREATE TABLE IF NOT EXISTS Area (
   ARE_ID       bigint PRIMARY KEY,
   ARE_NOM      varchar(100) NOT NULL,
   AREEST_REG   varchar(1) NOT NULL DEFAULT 'A'
);
CREATE TABLE IF NOT EXISTS subgrupo_division (
   DivCod       varchar(3) PRIMARY KEY,
   DivNom       varchar(60),
   DivDes       varchar(200)
);
CREATE TABLE IF NOT EXISTS subtipo_estados (
   EstCod       varchar(1) PRIMARY KEY,
   EstNom       varchar(60),
   EstDesc      varchar(200),
   EstCol       varchar(6),
   EstCon       varchar(60)
);
-- Users, and the organisation chart that places each user in an area with a full name.
CREATE TABLE IF NOT EXISTS Usuario (
   UseCod       varchar(20) PRIMARY KEY,
   UseNom       varchar(60),
   UseApePat    varchar(60),
   UseApeMat    varchar(60)
);
CREATE TABLE IF NOT EXISTS Organigrama (
   OrgCUseCod   varchar(20) PRIMARY KEY REFERENCES Usuario,
   OrgCNomC     varchar(200),
   OrgEstado    varchar(1) NOT NULL DEFAULT 'A',
   OrgAreId     bigint REFERENCES Area
);
CREATE TABLE IF NOT EXISTS ACMPROY10 (
   ProyId           varchar(20) PRIMARY KEY,
   ProyNomUsuSel    varchar(40) NOT NULL DEFAULT '',
   ProyUsuReg       varchar(20),
   ProyFchReg       timestamp(3),
   ProyUsuMod       varchar(20),
   ProyFchMod       timestamp(3),
   ProyTema         varchar(100),
   ProyNom          varchar(100) UNIQUE,
   ProyDes          varchar(500),
   ProySolPor       varchar(200),
   ProyFchSol       date,
   ProyFchIni       date,
   ProyFchFin       date,
   ProyFchRep       date,
   ProyEdit         varchar(1),
   ProyAvance       smallint,
   ProyAdj          varchar(200),
   ProyPrioridad    smallint,
   ProyTipo         varchar(1),
   ProyMercado      varchar(100),
   ProyEstReg       varchar(1),
   ProyHorTot       numeric(17,1),
   ProyPerTot       smallint,
   ProyClieId       bigint REFERENCES Cliente,
   ProyAreSolId     bigint REFERENCES Area,
   ProyTipoAreaGraf varchar(3) REFERENCES subgrupo_division,
   ProyEstado       varchar(1) REFERENCES subtipo_estados,
   ProyResponsable  varchar(20) REFERENCES Organigrama
);
-- The tables that point at a project ('Panel de Tareas', 'Pase', 'Responsables de los Proyectos',
-- 'Detalle Proyecto': the status log).
CREATE TABLE IF NOT EXISTS PanelTareas (
   TABL_ID      bigint NOT NULL,
   TARE_ID      bigint NOT NULL,
   ProyId       varchar(20) NOT NULL REFERENCES ACMPROY10,
   TareHoras    numeric(17,1) NOT NULL DEFAULT 0,
   PRIMARY KEY (TABL_ID, TARE_ID)
);
CREATE TABLE IF NOT EXISTS Pase (
   PASE_ID      bigint PRIMARY KEY,
   ProyId       varchar(20) NOT NULL REFERENCES ACMPROY10
);
CREATE TABLE IF NOT EXISTS ResponsablesProyecto (
   ProyId       varchar(20) NOT NULL REFERENCES ACMPROY10,
   RProyUsu     varchar(20) NOT NULL REFERENCES Usuario,
   PRIMARY KEY (ProyId, RProyUsu)
);
CREATE TABLE IF NOT EXISTS DetalleProyecto (
   ProyId       varchar(20) NOT NULL REFERENCES ACMPROY10,
   ProyDetEst   varchar(1) NOT NULL REFERENCES subtipo_estados,
   ProyDetFch   timestamp(3) NOT NULL,
   PRIMARY KEY (ProyId, ProyDetEst)
);
-- Written by the procedures: the audit trail and the chart data.
CREATE TABLE IF NOT EXISTS Auditoria (
   AudId        bigserial PRIMARY KEY,
   AudUsu       varchar(20),
   AudUsuNom    varchar(200),
   AudPgmName   varchar(60),
   AudPgmDesc   varchar(100),
   AudMensaje   varchar(1000),
   AudFch       timestamp(3) NOT NULL
);
CREATE TABLE IF NOT EXISTS GraficoProyectos (
   TipoAreaGraf varchar(3) NOT NULL,
   Estado       varchar(1) NOT NULL,
   Cantidad     integer NOT NULL,
   PRIMARY KEY (TipoAreaGraf, Estado)
);
-- The fixed code lists the form offers (the status and area-type combos).
INSERT INTO subgrupo_division VALUES
   ('FIN','FINANCIERO','Division financiera'), ('BAN','BANCA','Division banca'),
   ('COM','COMERCIAL','Division comercial'), ('COR','CORPORATIVO','Division corporativa'),
   ('B2C','B2C','Division B2C'), ('TI','TI','Tecnologia de la informacion'), ('OTR','OTROS','Otras divisiones')
   ON CONFLICT DO NOTHING;
INSERT INTO subtipo_estados VALUES
   ('1','Idea-Concepto','Idea o concepto','9E9E9E','E'), ('2','Analisis','En analisis','2196F3','E'),
   ('3','Pendiente Sentinel','Pendiente Sentinel','FF9800','E'), ('4','En Progreso','En progreso','3F51B5','E'),
   ('5','Pruebas','En pruebas','00BCD4','E'), ('6','Levantar Observaciones','Levantar observaciones','FF5722','E'),
   ('7','Finalizado','Finalizado','4CAF50','F'), ('8','Standby','En espera','795548','E'),
   ('9','Cancelado','Cancelado','F44336','F'), ('A','Pendiente Proveedor','Pendiente del proveedor','FFC107','E'),
   ('B','Programado','Programado','673AB7','E')
   ON CONFLICT DO NOTHING;
