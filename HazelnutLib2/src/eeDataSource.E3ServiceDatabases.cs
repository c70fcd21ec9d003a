/*
 * Creates and maintains, through the shared connection object _dbtExt, a SQL Server schema that
 * records storage databases, devices with their import schedules, per-signal calibration factors,
 * and activity flags for both storage databases and devices. installE3ServiceCoreDatabase builds
 * every table, function, view, seed row, default and foreign key in one ordered run.
 * checkForE3ServiceTables looks for two of the views that run creates. The create, update and
 * remove methods keep the master, configuration and activity rows of one storage database in step
 * by sharing one id, and the report methods set activity flags and the last import time of a
 * device. Each method sends statements only while both _conn and _dbtExt.isConnected() hold, and
 * most of them switch the session to read uncommitted first.
 */
using System;
using System.Web;
using System.Globalization;
using System.Data;


namespace HazelnutLib2
{
    public partial class eeDataSource : pririVan.eeSoliton
    {
        
        /// <summary>
        /// Builds the whole schema in the database named by instance, sending every statement
        /// through _dbtExt.createTable in an order where each object exists before anything that
        /// refers to it. instance is used both as a string literal and as a bracketed identifier,
        /// and null counts as an empty name.
        /// </summary>
        public bool installE3ServiceCoreDatabase(string instance)
        {
            // Both flags must hold before any statement is sent; because && short-circuits,
            // isConnected is not called when _conn is false.
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    // Two escapings are needed: quotes are doubled for the N'...' literal, and
                    // closing brackets are doubled for the [..] identifier in the use statement.
                    string quotedInstance = (instance ?? "").Replace("'", "''");
                    string bracketedInstance = (instance ?? "").Replace("]", "]]");

                    string sqlCmd = "";
                    // sp_db_vardecimal_storage_format turns vardecimal storage on for the named
                    // database, and it takes that name as a parameter, so it does not depend on
                    // the use statement that follows.
                    sqlCmd = "exec sys.sp_db_vardecimal_storage_format N'" + quotedInstance + "', N'on'; ";
                    _dbtExt.createTable(sqlCmd);
                    // All following statements depend on this switching database; it must run on
                    // the same connection as the create statements after it.
                    sqlCmd = "use[" + bracketedInstance + "]; ";
                    _dbtExt.createTable(sqlCmd);
                    // Identity starts at 0 and row 0 is inserted explicitly so the default storage
                    // database and sample device share id 0, which later foreign keys and default
                    // values point at.
                    sqlCmd = "create table[dbo].[E3-Storage-DBen.]([E3-Storage-DB-Id.]bigint identity(0,1)not null,constraint[PK_Zieldatenbanken.]primary key clustered([E3-Storage-DB-Id.]asc)); ";
                    _dbtExt.createTable(sqlCmd);
                    // Identity insert can be on for only one table per session at a time, so it is
                    // switched off again before the device table seeds its own row 0. After the
                    // explicit 0, the next generated id of this table is 1, so the first storage
                    // database added by createE3ServiceDatabase gets id 1.
                    sqlCmd = "set identity_insert[dbo].[E3-Storage-DBen.]on; ";
                    _dbtExt.createTable(sqlCmd);
                    sqlCmd = "insert[dbo].[E3-Storage-DBen.]([E3-Storage-DB-Id.])values(0); ";
                    _dbtExt.createTable(sqlCmd);
                    sqlCmd = "set identity_insert[dbo].[E3-Storage-DBen.]off; ";
                    _dbtExt.createTable(sqlCmd);
                    // The function derives the connection string from its four parts: an empty
                    // protocol becomes lpc: for the local server, else nothing; an empty server
                    // becomes (local); the instance gets a backslash; an empty name becomes
                    // E3data. Example: protocol tcp, server host, instance SQL1, name D gives
                    // tcp:host\SQL1@D.
                    sqlCmd = "create function [dbo].[E3-Storage-DB-connstring berechnen.]  (@E3_Storage_Protokoll\t   as nvarchar(10),@E3_Storage_Server  as nvarchar(150),@E3_Storage_Serverinstanz as nvarchar(50),@E3_Storage_DB_Name as nvarchar(150) ) returns nvarchar(450) as begin return case when(@E3_Storage_Protokoll is not\tnull)and(\t@E3_Storage_Protokoll<>'') then @E3_Storage_Protokoll+':' else case when(@E3_Storage_Server is\tnull)or(@E3_Storage_Server='') or(@E3_Storage_Server='.') or(@E3_Storage_Server like @@servername)or(@E3_Storage_Server like '(local)') then 'lpc:' else''\tend end +''+case when(@E3_Storage_Server is null)or(@E3_Storage_Server='') then'(local)'else\t@E3_Storage_Server end +''+case when(@E3_Storage_Serverinstanz is null)or(@E3_Storage_Serverinstanz='') then''else'\\'+@E3_Storage_Serverinstanz end +''+case when(@E3_Storage_DB_Name is null)or(@E3_Storage_DB_Name='')\tthen'@E3data'else'@'+@E3_Storage_DB_Name end; end;; ";
                    _dbtExt.createTable(sqlCmd);
                    // The device master table follows the same identity(0,1) pattern, and its Unit
                    // values are the keys that the import data and activity tables refer to.
                    sqlCmd = "create table[dbo].[Geraete.]([Unit.]bigint identity(0,1)not null,constraint[PK__Geraetenussnummer.]primary key clustered([Unit.]asc)); ";
                    _dbtExt.createTable(sqlCmd);
                    // The three statements go as one batch here and repeat the seeding sequence
                    // used for the storage-database table, leaving identity insert off for the
                    // session afterwards.
                    sqlCmd = "set identity_insert [dbo].[Geraete.]on; insert [dbo].[Geraete.] ([Unit.])values(0); set identity_insert [dbo].[Geraete.]off; ";
                    _dbtExt.createTable(sqlCmd);
                    // Calibration factors are keyed by signal id alone, so each signal has one
                    // factor. The column default of 1 is added with the other defaults at the end.
                    sqlCmd = "create table [dbo].[Kalibrierungen.]([hdp_signal_id] bigint\tnot null,[Kalibrierungsfaktor.]\tfloat not null ,constraint[PK_Kalibrierungen.] primary key clustered([hdp_signal_id]asc)); ";
                    _dbtExt.createTable(sqlCmd);
                    // Both descriptions are stored as MS_Description extended properties on the
                    // two calibration columns, where sys.extended_properties and SQL Server tools
                    // can read them. They do not change how the table behaves.
                    sqlCmd = "exec sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Sensorennummer innerhalb der Datenunits laut E3data..hazelnut_data_pool.hdp_signal_id.' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'table',@level1name=N'Kalibrierungen.', @level2type=N'COLUMN',@level2name=N'hdp_signal_id'; exec sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Umrechnungsfaktor der Sensorennummer innerhalb der Datenunits laut E3data..hazelnut_data_pool.hdp_signal_id von ganzzahligen Haselnußeinheiten in physikalische Einheiten .' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'table',@level1name=N'Kalibrierungen.', @level2type=N'COLUMN',@level2name=N'Kalibrierungsfaktor.'; ";
                    _dbtExt.createTable(sqlCmd);
                    // The seed factors go in as one multi-row values list, so a repeated signal id
                    // in the list would break the primary key and fail the whole statement.
                    sqlCmd = "insert[dbo].[Kalibrierungen.]([hdp_signal_id],[Kalibrierungsfaktor.])values(131074,1),(196608,0.1),(196609,0.1),(196610,0.1),(196611,1),(196612,0.1),(196613,0.1),(196614,0.001),(196615,0.001),(196616,0.001),(196619,0.001),(196620,0.1),(196621,1),(196622,1),(196623,1),(196624,1),(196625,1),(196626,1),(196864,0.1),(196865,0.1),(196866,0.1),(196867,1),(196868,0.1),(196869,0.1),(196870,0.001),(196871,0.001),(196872,0.001),(196875,0.001),(196876,0.1),(196877,1),(196878,1),(196879,1),(196880,1),(196881,1),(196882,1),(200704,0.1),(200705,0.1),(200706,0.1),(200708,0.1),(200709,0.1),(200710,0.001),(200716,0.1),(200960,0.1),(200961,0.1),(200962,0.1),(200964,0.1),(200965,0.1),(200966,0.001),(200972,0.1),(204800,0.1),(204801,0.1),(204802,0.1),(204804,0.1),(204805,0.1),(204806,0.001),(204812,0.1),(205056,0.1),(205057,0.1),(205058,0.1),(205060,0.1),(205061,0.1),(205062,0.001),(205068,0.1),(1073938441,0.001),(1073938442,0.001),(1073938697,0.001),(1073938698,0.001),(1074003971,1),(1074003972,1),(1074003973,1);";
                    _dbtExt.createTable(sqlCmd);
                    // The primary key makes address, port and storage database unique per device,
                    // and Unit is unique as well.
                    sqlCmd = "create table [dbo].[Geraete.Importsdaten.] ([Unit.] bigint null ,[DNS/IP-Addresse.] nvarchar(50)collate Latin1_General_CI_AS not null ,[Beschreibung.] nvarchar(50)collate Latin1_General_CI_AS not null ,[Portnummer.] bigint not null ,[Datenspur.] bigint not null ,[E3-Storage-DB-Id.] bigint not null ,[aktiv.] bit not null ,[Zeitplan.Start als UTC.] datetime2(7) not null ,[Zeitplan.Arbeitsdauer in ms.] bigint not null ,[Zeitplan.Ruhedauer in ms.] bigint not null ,[letzte Importzeit.] datetime2(7) not null ,[Importzeit-Obergrenze.] datetime2(7) null ,[importzeit geaendert.] bit not null ,[Broadcast-Port.] bigint not null ,[Startskript.] nvarchar(255)collate Latin1_General_CI_AS not null ,[Endskript.] nvarchar(50)collate Latin1_General_CI_AS not null ,constraint[PK__Geraete.] primary key clustered([DNS/IP-Addresse.]asc,[Portnummer.]asc,[E3-Storage-DB-Id.]asc) ,constraint [UQ_Geraete.Importsdaten.] unique nonclustered([Unit.]asc) );";
                    _dbtExt.createTable(sqlCmd);
                    // The sample device row 0 has port 1500, data track 1, storage database 0,
                    // active flag 1, a work duration of 86400000 ms (24 × 60 × 60 × 1000), a rest
                    // duration of 0 and broadcast port 30303. These values equal the column
                    // defaults added at the end. Its start and last import times are given as
                    // binary datetime2 literals.
                    sqlCmd = "insert[dbo].[Geraete.Importsdaten.]([Unit.],[DNS/IP-Addresse.],[Beschreibung.],[Portnummer.],[Datenspur.],[E3-Storage-DB-Id.],[aktiv.],[Zeitplan.Start als UTC.],[Zeitplan.Arbeitsdauer in ms.],[Zeitplan.Ruhedauer in ms.],[letzte Importzeit.],[Importzeit-Obergrenze.],[importzeit geaendert.],[Broadcast-Port.],[Startskript.],[Endskript.])values(0,N'Haselnuss-0','Beispielgerät',1500,1,0,1,cast(0x07000000000007240B as DateTime2),86400000,0,cast(0x07000000000007240B as DateTime2),null,0,30303,'',''); ";
                    _dbtExt.createTable(sqlCmd);
                    // Each device has one activity row keyed by Unit. The device views join it
                    // with inner joins, so a device without this row drops out of every device
                    // view.
                    sqlCmd = "create table [dbo].[Geraete.Aktivitaet.]([Unit.] bigint\tnot null,[Unit wird gerade abgefragt] bit not null,constraint[PK_Geraete.Aktivitaet.] primary key clustered([Unit.]asc));";
                    _dbtExt.createTable(sqlCmd);
                    sqlCmd = "insert[dbo].[Geraete.Aktivitaet.]([Unit.],[Unit wird gerade abgefragt])values(0,0);";
                    _dbtExt.createTable(sqlCmd);

                    // The configuration table must be created after the function, because its
                    // computed connection string column calls it.
                    sqlCmd = "create table [dbo].[E3-Storage-DBen.Konfiguration.]([E3-Storage-DB-Id.] bigint not null,[E3-Storage-DB-connstring.] as([dbo].[E3-Storage-DB-connstring berechnen.]([E3-Storage.Protokoll],[E3-Storage.Server],[E3-Storage.Serverinstanz],[E3-Storage.DB-Name])),[Storage-Unitanzahl.] int not null,[Einleselatenz in ms.] float not null,[E3-Storage.Protokoll] nvarchar(10)\tcollate Latin1_General_CI_AS not null,[E3-Storage.Server] nvarchar(150) collate Latin1_General_CI_AS\tnot null,[E3-Storage.Serverinstanz] nvarchar(50)\tcollate Latin1_General_CI_AS not null,[E3-Storage.DB-Name] nvarchar(150) collate Latin1_General_CI_AS\tnot null,[E3-Storage.DB-User] nvarchar(150) collate Latin1_General_CI_AS,[E3-Storage.DB-Passwort] nvarchar(150) collate Latin1_General_CI_AS,[Dienstenachname.] nvarchar(150) collate Latin1_General_CI_AS not null,constraint[PK_Zieldatenbanken_Zustandsinfo.] primary key clustered([E3-Storage-DB-Id.]asc),constraint[UQ_Zieldatenbanken.] unique nonclustered ([E3-Storage.Protokoll]asc,[E3-Storage.Server] asc,[E3-Storage.Serverinstanz] asc,[E3-Storage.DB-Name] asc, [E3-Storage.DB-User] asc, [E3-Storage.DB-Passwort] asc)); ";
                    // The unique constraint covers protocol, server, instance, name, user and
                    // password. SQL Server treats NULLs as equal in it, so two rows that match in
                    // the other fields and both have NULL user and password collide.
                    _dbtExt.createTable(sqlCmd);
                    sqlCmd = "exec sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Gibt den Dienstekontrollmanagernamen des hiuerfuer zustaendigen Windowsdienstes an.' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'table',@level1name=N'E3-Storage-DBen.Konfiguration.', @level2type=N'COLUMN',@level2name=N'Dienstenachname.';";
                    // Like the calibration descriptions, this only attaches a text description to
                    // the service name column.
                    _dbtExt.createTable(sqlCmd);
                    // Traced through the connection string function, this row works out as
                    // follows: protocol lpc is not empty and gives "lpc:", server "(local)" is
                    // kept, the empty instance adds nothing, and the empty name adds "@E3data",
                    // which yields "lpc:(local)@E3data". User and password stay NULL, the storage
                    // unit count is int.MaxValue (2147483647) and the read latency is 3750 ms.
                    sqlCmd = "insert[dbo].[E3-Storage-DBen.Konfiguration.]([E3-Storage-DB-Id.],[Storage-Unitanzahl.],[Einleselatenz in ms.],[E3-Storage.Protokoll],[E3-Storage.Server],[E3-Storage.Serverinstanz],[E3-Storage.DB-Name],[Dienstenachname.])values(0,2147483647,3750,N'lpc',N'(local)',N'',N'',N'Standardinstanz');";
                    _dbtExt.createTable(sqlCmd);
                    // Each storage database has one activity flag row, keyed like the
                    // configuration row. updateE3ServiceDatabase resets this flag to 0 and
                    // reportE3ServiceDatabaseUseage sets it.
                    sqlCmd = "create table [dbo].[E3-Storage-DBen.Aktivitaet.]([E3-Storage-DB-Id.] bigint not null,[E3-Storage.DB wird gerade abgefragt] bit not null,constraint [PK_Zieldatenbanken_Aktivitaet.]\tprimary key clustered([E3-Storage-DB-Id.]asc));";
                    _dbtExt.createTable(sqlCmd);
                    sqlCmd = "insert[dbo].[E3-Storage-DBen.Aktivitaet.]([E3-Storage-DB-Id.],[E3-Storage.DB wird gerade abgefragt])values(0,0);";
                    _dbtExt.createTable(sqlCmd);
                    // Views are created after all tables and seed rows, as they join the master,
                    // configuration and activity tables by id.
                    sqlCmd = "create view [dbo].[E3-Storage.alle DBen]as select [DBen].[E3-Storage-DB-Id.]as[DBen.E3-Storage-DB-Id.], [Konfiguration.].*,[Aktivitaet.].[E3-Storage.DB wird gerade abgefragt] from([dbo].[E3-Storage-DBen.]as[DBen]inner join [dbo].[E3-Storage-DBen.Konfiguration.]as[Konfiguration.] on [DBen].[E3-Storage-DB-Id.]=[Konfiguration.].[E3-Storage-DB-Id.])inner join[dbo].[E3-Storage-DBen.Aktivitaet.]as[Aktivitaet.]on [Aktivitaet.].[E3-Storage-DB-Id.]=[Konfiguration.].[E3-Storage-DB-Id.];";
                    // Because of the inner joins, a storage database appears here only when its
                    // master, configuration and activity rows all exist, and
                    // createE3ServiceDatabase inserts all three. The master id is renamed because
                    // Konfiguration.* already brings a [E3-Storage-DB-Id.] column, and a view
                    // cannot hold two columns with the same name.
                    _dbtExt.createTable(sqlCmd);
                    // Works like the storage view: the master Unit is renamed to [Geraete.Unit.]
                    // because Importsdaten.* already contains [Unit.], and a device needs master,
                    // import data and activity rows to appear.
                    sqlCmd = "create view[dbo].[Geraete.alle Geraete]as select [dbo].[Geraete.].[Unit.]as[Geraete.Unit.],[Importsdaten.].*,[Aktivitaet.].[Unit wird gerade abgefragt] from([dbo].[Geraete.]inner join[dbo].[Geraete.Importsdaten.]as[Importsdaten.] on [dbo].[Geraete.].[Unit.]=[Importsdaten.].[Unit.] )inner join[dbo].[Geraete.Aktivitaet.]as[Aktivitaet.] on [Importsdaten.].[Unit.] =[Aktivitaet.].[Unit.];";
                    _dbtExt.createTable(sqlCmd);
                    // Device columns are listed by name rather than with *, which leaves out the
                    // device's [E3-Storage-DB-Id.] and [Geraete.Unit.]. This is needed because
                    // [alle DBen.].* already supplies a [E3-Storage-DB-Id.] column and view column
                    // names must be unique. The join matches each device to its storage database
                    // by that id.
                    sqlCmd = "create view[dbo].[Geraete.alle Geraete und DBen.] as select [alle Geraete.].[Unit.],[alle Geraete.].[DNS/IP-Addresse.],[alle Geraete.].[Beschreibung.],[alle Geraete.].[Portnummer.],[alle Geraete.].[Datenspur.],[alle Geraete.].[aktiv.],[alle Geraete.].[Zeitplan.Start als UTC.],[alle Geraete.].[Zeitplan.Arbeitsdauer in ms.],[alle Geraete.].[Zeitplan.Ruhedauer in ms.],[alle Geraete.].[letzte Importzeit.],[alle Geraete.].[Importzeit-Obergrenze.],[alle Geraete.].[importzeit geaendert.],[alle Geraete.].[Broadcast-Port.],[alle Geraete.].[Startskript.],[alle Geraete.].[Endskript.],[alle Geraete.].[Unit wird gerade abgefragt],[alle DBen.].* from[dbo].[Geraete.alle Geraete]as[alle Geraete.]inner join[dbo].[E3-Storage.alle DBen]as[alle DBen.] on [alle Geraete.].[E3-Storage-DB-Id.]=[alle DBen.].[E3-Storage-DB-Id.];";
                    _dbtExt.createTable(sqlCmd);

                    // Defaults and foreign keys are added last, after the seed rows, and the with
                    // check constraints validate those rows when added.
                    sqlCmd = "alter table[dbo].[Kalibrierungen.] add constraint[DF__Kalibrier__Kalib__21B6055D] default((1))for[Kalibrierungsfaktor.] alter table[dbo].[Geraete.Importsdaten.] add\tconstraint[DF__Geraete.I__Portn__1273C1CD] default((1500))for[Portnummer.] alter table[dbo].[Geraete.Importsdaten.] add\tconstraint[DF__Geraete.I__Daten__13152421] default((1))for[Datenspur.] alter table[dbo].[Geraete.Importsdaten.] add\tconstraint[DF__Geraete.I__E3-St__1367E606] default((0))for[E3-Storage-DB-Id.] alter table[dbo].[Geraete.Importsdaten.]\tadd\tconstraint[DF__Geraete.I__aktiv__145C0A3F] default((1))for[aktiv.] alter table[dbo].[Geraete.Importsdaten.]\tadd\tconstraint[DF__Geraete.I__Zeitp__15502E78] default(N'2000-01-01 00:00:00.000')for[Zeitplan.Start als UTC.] alter table[dbo].[Geraete.Importsdaten.]\tadd\tconstraint[DF__Geraete.I__Zeitp__164452B1] default((((24)*(60))*(60))*(1000)\t )for[Zeitplan.Arbeitsdauer in ms.] alter table[dbo].[Geraete.Importsdaten.]\tadd\tconstraint[DF__Geraete.I__Zeitp__173876EA] default((0))for[Zeitplan.Ruhedauer in ms.] alter table[dbo].[Geraete.Importsdaten.]\tadd\tconstraint[DF__Geraete.I__letzt__1920BF5C] default(N'2000-01-01 00:00:00.000')for[letzte Importzeit.] alter table[dbo].[Geraete.Importsdaten.]\tadd\tconstraint[DF__Geraete.I__Impor__1A14E395] default(null)for[Importzeit-Obergrenze.] alter table[dbo].[Geraete.Importsdaten.]\tadd\tconstraint[DF__Geraete.I__geaen__1572F12D] default(0)for[importzeit geaendert.] alter table[dbo].[Geraete.Importsdaten.] add\tconstraint[DF__Geraete.I__Broad__783E02C2] default((30303))for[Broadcast-Port.] alter table[dbo].[Geraete.Importsdaten.] add\tconstraint[DF__Geraete.I__Besch__183C3A30] default((''))for[Beschreibung.] alter table[dbo].[Geraete.Aktivitaet.] add constraint[DF__Geraete.A__Unit __1DE57479] default((0))for[Unit wird gerade abgefragt] alter table[dbo].[E3-Storage-DBen.Konfiguration.] add constraint[DF__E3-Storag__E3-St__03317E3D]\tdefault('')for[E3-Storage.Protokoll] alter table[dbo].[E3-Storage-DBen.Konfiguration.] add constraint[DF__E3-Storag__E3-St__0425A276]\tdefault('')for[E3-Storage.Server] alter table[dbo].[E3-Storage-DBen.Konfiguration.] add constraint[DF__E3-Storag__E3-St__0519C6AF]\tdefault('')for[E3-Storage.Serverinstanz] alter table[dbo].[E3-Storage-DBen.Konfiguration.] add constraint[DF__E3-Storag__E3-St__060DEAE8]\tdefault('')for[E3-Storage.DB-Name] alter table[dbo].[E3-Storage-DBen.Konfiguration.] add constraint[DF_E3_Storage_DBen_Konfiguration_____Dienstenachname] default('Standardinstanz')for[Dienstenachname.] alter table[dbo].[E3-Storage-DBen.Aktivitaet.] add constraint[DF__E3-Storag__E3-St__09DE7BCC] default((0)) for [E3-Storage.DB wird gerade abgefragt] alter table[dbo].[Geraete.Importsdaten.] with check add constraint[FK__Laufsparameternussidentifikation.] foreign key([Unit.])references[dbo].[Geraete.] ([Unit.]) alter table[dbo].[Geraete.Importsdaten.] check constraint[FK__Laufsparameternussidentifikation.] alter table[dbo].[Geraete.Importsdaten.] with check add constraint[FK__Zieldatenbankennummernidentifikation.] foreign key([E3-Storage-DB-Id.])references[dbo].[E3-Storage-DBen.] ([E3-Storage-DB-Id.]) alter table[dbo].[Geraete.Importsdaten.]\tcheck constraint[FK__Zieldatenbankennummernidentifikation.] alter table[dbo].[Geraete.Aktivitaet.] with check add constraint[FK__Aktivitaetsnussidentifikation.]\tforeign key([Unit.])references[dbo].[Geraete.] ([Unit.]) alter table[dbo].[Geraete.Aktivitaet.] check constraint[FK__Aktivitaetsnussidentifikation.] alter table[dbo].[E3-Storage-DBen.Konfiguration.] with check add\tconstraint[FK__Zieldatenbankennummernidentifikation_Zustandsinfo.] foreign key([E3-Storage-DB-Id.])references[dbo].[E3-Storage-DBen.] ([E3-Storage-DB-Id.]) alter table[dbo].[E3-Storage-DBen.Konfiguration.] check constraint[FK__Zieldatenbankennummernidentifikation_Zustandsinfo.] alter table[dbo].[E3-Storage-DBen.Aktivitaet.] with check add constraint[FK__Zieldatenbankennummernidentifikation_Aktivitaet.] foreign key([E3-Storage-DB-Id.])references[dbo].[E3-Storage-DBen.] ([E3-Storage-DB-Id.]) alter table[dbo].[E3-Storage-DBen.Aktivitaet.] check\tconstraint[FK__Zieldatenbankennummernidentifikation_Aktivitaet.] ";
                    // The default work duration evaluates to 24 × 60 × 60 × 1000 = 86400000 ms,
                    // the same as the sample row, and the date defaults are strings that are
                    // converted to datetime2 on insert. Each foreign key is added with check and
                    // then enabled by the separate check constraint statement that follows it.
                    _dbtExt.createTable(sqlCmd);
                }
                catch (Exception)
                {
                    // Any failure stops the remaining steps, and the method still returns true, so
                    // the result does not show whether the schema is complete.
                }
            }
            // Also returned when not connected.
            return true;
        }

        /// <summary>
        /// Returns 1 when both views exist, -2 when either is missing, and -1 on error or no
        /// connection.
        /// </summary>
        public int checkForE3ServiceTables()
        {
            // When not connected, the reason goes through addError and -1 is returned, whereas
            // installE3ServiceCoreDatabase reports nothing in that case.
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string sqlCmd = "";
                    pririVan.DBTools.SelectResultTable rslt = null;

                    bool dbViewExists = false;
                    bool allDevicesViewExists = false;

                    sqlCmd = "";
                    // The pattern N'V[\t ]' matches V followed by a tab or a space.
                    // sys.objects.type is char(2), so a view's type reads "V" with a trailing
                    // space. OBJECT_ID resolves the bracketed name in the database the connection
                    // is currently using.
                    sqlCmd = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[E3-Storage.alle DBen]') AND type like N'V[\t ]'";
                    rslt = _dbtExt.SelectTable(sqlCmd);
                    // The fallback to sysobjects only runs when the first query gave no result and
                    // no error.
                    if (rslt.Results == null && rslt.Error == 0)
                    {
                        //wir suchen auch in exisitenten views im SQLServer 2000
                        sqlCmd = "SELECT * FROM sysobjects WHERE name = '[E3-Storage.alle DBen]' AND type in (N'V')";
                        rslt = _dbtExt.SelectTable(sqlCmd);
                    }
                    // A null Results and an empty table both count as the view being missing.
                    if (rslt.Results != null)
                    {
                        if (rslt.Results.Rows.Count > 0)
                        {
                            dbViewExists = true;
                        }
                        else
                        {
                            dbViewExists = false;
                        }
                    }
                    else
                    {
                        dbViewExists = false;
                    }

                    // The device view gets the same lookup and fallback, reusing rslt, since the
                    // first answer is already held in dbViewExists.
                    sqlCmd = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[Geraete.alle Geraete]') AND type like N'V[\t ]'";
                    rslt = _dbtExt.SelectTable(sqlCmd);
                    if (rslt.Results == null && rslt.Error == 0)
                    {
                        //wir suchen auch in exisitenten views im SQLServer 2000
                        sqlCmd = "SELECT * FROM sysobjects WHERE name = '[Geraete.alle Geraete]' AND type in (N'V')";
                        rslt = _dbtExt.SelectTable(sqlCmd);
                    }
                    if (rslt.Results != null)
                    {
                        if (rslt.Results.Rows.Count > 0)
                        {
                            allDevicesViewExists = true;
                        }
                        else
                        {
                            allDevicesViewExists = false;
                        }
                    }
                    else
                    {
                        allDevicesViewExists = false;
                    }


                    // Only the two views are tested, not the tables, the function or the seed
                    // rows. A lookup that returned a nonzero Error without Results also ends here
                    // and gives -2; -1 comes only from an exception or a missing connection.
                    if (dbViewExists)
                    {
                        if (allDevicesViewExists)
                        {
                            return 1;
                        }
                    }
                    return -2;
                }
                catch (Exception t)
                {
                    // Concatenating the exception calls its ToString, so the logged text includes
                    // the exception type, message and stack trace.
                    addError("Could not check for E3 service tables: " + t);
                    return -1;
                }
            }
            else
            {
                addError("Could not check for E3 service tables: not connected to DataSource.");
                return -1;
            }
        }

        /// <summary>
        /// Returns the rows of the storage database view, one per storage database, with the
        /// configuration columns, the computed connection string and the activity flag. It returns
        /// null on an empty result, an exception or no connection, and only the last two are
        /// reported through addError.
        /// </summary>
        public DataTable getE3ServiceDatabases()
        {
            CultureInfo ci = new CultureInfo("en-US");
            if (_conn && _dbtExt.isConnected())
            {
                try
                {

                    // Reads dirty data, so the list can show rows of unfinished writes.
                    _dbtExt.sqlInsert("set transaction isolation level read uncommitted;");

                    string sqlCmd = "";

                    // Sets the session language so date and number text in later statements is
                    // read in US English.
                    if (USE_SETLANGUAGE)
                    {
                        sqlCmd = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(sqlCmd);
                    }
                    // The view returns every configured storage database, row 0 included, together
                    // with the stored user and password columns.
                    sqlCmd = "SELECT * FROM [E3-Storage.alle DBen]  ";
                    pririVan.DBTools.SelectResultTable rslt = _dbtExt.SelectTable(sqlCmd);
                    // An empty list gives null rather than an empty table, so callers must check
                    // for null.
                    if (rslt.Results.Rows.Count > 0)
                    {
                        return rslt.Results;
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception t)
                {
                    // This also covers a null Results: reading Rows on it throws a
                    // NullReferenceException that ends here, so the caller gets null and a logged
                    // message.
                    addError("Error trying to retrieve E3service databases: " + t);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve E3service databases: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Reads data by position: 0 server, 1 instance, 2 database name, 3 protocol, 4 latency,
        /// then optional 5 user and 6 password. It returns true only after all three inserts are
        /// sent, and false for null data, a conversion error, any exception or no connection.
        /// </summary>
        public bool createE3ServiceDatabase(object[] data)
        {
            if (data == null)
            {
                return false;
            }
            try
            {

                // Single quotes are doubled because each value is embedded in a quoted SQL
                // literal.
                string server = Convert.ToString(data[0]).Replace("'", "''");
                string instance = Convert.ToString(data[1]).Replace("'", "''");
                string database = Convert.ToString(data[2]).Replace("'", "''");


                // Convert.ToString gives an empty string for a null entry, and the connection
                // string function turns empty fields into defaults. For example, with all four
                // entries null the computed string becomes "lpc:(local)@E3data".
                string protocol = Convert.ToString(data[3]).Replace("'", "''");
                // Latency is forced through Convert.ToInt32 so only digits and a sign reach the
                // SQL text; a non-numeric value throws and the method returns false.
                string latency = Convert.ToInt32(data[4]).ToString();

                string user = null;
                string password = null;
                // User and password are optional trailing entries; a shorter array or a null entry
                // stores NULL. data needs at least five entries, otherwise the index throws and
                // false is returned.
                if (data.Length >= 6)
                {
                    if (data[5] != null)
                    {
                        user = Convert.ToString(data[5]).Replace("'", "''");
                    }
                }

                if (data.Length >= 7)
                {
                    if (data[6] != null)
                    {
                        password = Convert.ToString(data[6]).Replace("'", "''");
                    }
                }

                int dbId = -1;
                if (_conn && _dbtExt.isConnected())
                {
                    _dbtExt.sqlInsert("set transaction isolation level read uncommitted;");

                    // The master row is inserted first so its identity value can serve as the key
                    // of the configuration and activity rows, which reference it by foreign key.
                    string sqlCmd = "INSERT INTO [E3-Storage-DBen.] DEFAULT VALUES";
                    // The id returned here becomes the key of both child rows below, so all three
                    // rows of one storage database share it.
                    dbId = _dbtExt.sqlInsertID(sqlCmd);
                    // Storage-Unitanzahl is fixed at int.MaxValue (2147483647), the same value the
                    // default row 0 uses.
                    sqlCmd = "INSERT INTO [E3-Storage-DBen.Konfiguration.]([E3-Storage-DB-Id.] ,[Storage-Unitanzahl.] ,[Einleselatenz in ms.] ,[E3-Storage.Protokoll] ,[E3-Storage.Server] ,[E3-Storage.Serverinstanz] ,[E3-Storage.DB-Name] ,[E3-Storage.DB-User] ,[E3-Storage.DB-Passwort]) VALUES (" + dbId + ",2147483647," + latency + ",'" + protocol + "','" + server + "','" + instance + "','" + database + "'";

                    // The service name column is left out of the column list, so its default
                    // 'Standardinstanz' fills it. The statement is still open after the database
                    // name, and user, password and the closing parenthesis are appended next.
                    if(user!=null)
                    {
                        sqlCmd = sqlCmd + ",'" + user + "'";
                    }
                    else
                    {
                        sqlCmd = sqlCmd+ ",NULL";
                    }
                    if (password != null)
                    {
                        sqlCmd = sqlCmd + ",'" + password + "'";
                    }
                    else
                    {
                        sqlCmd = sqlCmd + ",NULL";
                    }
                        sqlCmd = sqlCmd + ")";
                    _dbtExt.sqlInsert(sqlCmd);
                    // A new storage database starts with its activity flag at 0.
                    sqlCmd = "INSERT INTO [E3-Storage-DBen.Aktivitaet.]([E3-Storage-DB-Id.] ,[E3-Storage.DB wird gerade abgefragt]) VALUES (" + dbId + ",0)";
                    _dbtExt.sqlInsert(sqlCmd);

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Only latency and the connection fields change; the storage unit count and the service
        /// name keep their stored values. Index order is 0 id, 1 server, 2 instance, 3 database
        /// name, 4 protocol, 5 latency.
        /// </summary>
        public bool updateE3ServiceDatabase(object[] data)
        {
            if (data == null)
            {
                return false;
            }
            try
            {


                // A non-numeric id throws and yields false; an unknown id updates no row but still
                // returns true.
                int dbid = Convert.ToInt32(data[0]);
                // Convert.ToInt32 turns a null id into 0, so a null first entry updates the
                // default row 0.
                string server = Convert.ToString(data[1]).Replace("'", "''");
                string instance = Convert.ToString(data[2]).Replace("'", "''");


                string database = Convert.ToString(data[3]).Replace("'", "''");
                string protocol = Convert.ToString(data[4]).Replace("'", "''");
                // Latency goes through the same conversion as in createE3ServiceDatabase, with the
                // same rounding and the same null-to-0 rule.
                string latency = Convert.ToInt32(data[5]).ToString();

                string user = null;
                string password = null;
                // Layout is shifted by one against createE3ServiceDatabase: the id comes first, so
                // user and password sit at indexes 6 and 7.
                if (data.Length >= 7)
                {
                    if (data[6] != null)
                    {
                        user = Convert.ToString(data[6]).Replace("'", "''");
                    }
                }

                if (data.Length >= 8)
                {
                    if (data[7] != null)
                    {
                        password = Convert.ToString(data[7]).Replace("'", "''");
                    }
                }

                if (_conn && _dbtExt.isConnected())
                {
                    _dbtExt.sqlInsert("set transaction isolation level read uncommitted;");
                    string sqlCmd = "UPDATE [E3-Storage-DBen.Konfiguration.] SET " +
                        " [Einleselatenz in ms.] = " + latency + " ,[E3-Storage.Protokoll] = '" + protocol + "' ,[E3-Storage.Server] = '" + server + "'" +
                        " ,[E3-Storage.Serverinstanz] = '" + instance + "' ,[E3-Storage.DB-Name] = '" + database + "'";

                                // User and password are always written. A missing or null entry
                                // sets the column to NULL and clears any stored value rather than
                                // leaving it unchanged.
                                sqlCmd = sqlCmd+ " ,[E3-Storage.DB-User] = ";
                    if (user!=null)
                    {
                        sqlCmd = sqlCmd  + "'" + user + "'";
                    }
                    else
                    {
                        sqlCmd = sqlCmd + "NULL";
                    }
                        sqlCmd = sqlCmd + " ,[E3-Storage.DB-Passwort] = ";
                    if (password != null)
                    {
                        sqlCmd = sqlCmd  + "'" + password + "'";
                    }
                    else
                    {
                        sqlCmd = sqlCmd+ "NULL";
                    }
                        // The id is an int, so only digits and a sign reach the WHERE clause.
                        sqlCmd = sqlCmd + " WHERE [E3-Storage-DB-Id.] = " + dbid;
                    _dbtExt.sqlInsert(sqlCmd);
                    // Saving the configuration also clears the database's activity flag.
                    sqlCmd = "UPDATE [E3-Storage-DBen.Aktivitaet.] SET [E3-Storage.DB wird gerade abgefragt] = 0 WHERE [E3-Storage-DB-Id.] = " + dbid;
                    _dbtExt.sqlInsert(sqlCmd);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets or clears the activity flag of one storage database. It returns true once the
        /// update has been sent, even when no row has that id, and false on no connection or an
        /// exception.
        /// </summary>
        public bool reportE3ServiceDatabaseUseage(int dbId, bool used)
        {
            try
            {
                if (_conn && _dbtExt.isConnected())
                {
                    _dbtExt.sqlInsert("set transaction isolation level read uncommitted;");

                    // A true value for used writes 1 and false writes 0, and dbId, being an int,
                    // adds only digits and a sign to the text.
                    string sqlCmd = "UPDATE [E3-Storage-DBen.Aktivitaet.] SET [E3-Storage.DB wird gerade abgefragt] = " + (used ? "1" : "0") + " WHERE [E3-Storage-DB-Id.] = " + dbId;
                    _dbtExt.sqlInsert(sqlCmd);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Works like reportE3ServiceDatabaseUseage, but for a device's flag in
        /// [Geraete.Aktivitaet.], keyed by its Unit id.
        /// </summary>
        public bool reportE3ServiceDeviceUseage(int deviceId, bool activity)
        {
            try
            {
                if (_conn && _dbtExt.isConnected())
                {
                    _dbtExt.sqlInsert("set transaction isolation level read uncommitted");
                    string sqlCmd = "UPDATE [Geraete.Aktivitaet.] SET " +
                        " [Unit wird gerade abgefragt] = " + (activity ? "1" : "0") + " WHERE " +
                        " [Unit.] = " + deviceId;
                    _dbtExt.sqlInsert(sqlCmd);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes a reported last import time for one device and clears its changed flag, unless
        /// the row is marked changed and holds a different time. It returns true whenever the
        /// connection is there and no exception occurs, written or not.
        /// </summary>
        public bool reportE3ServiceDeviceTimestamp(int deviceId, DateTime timeStamp)
        {
            try
            {
                if (_conn && _dbtExt.isConnected())
                {
                    // The fixed en-US culture is used to format the timestamp for the update
                    // below.
                    CultureInfo ci = new CultureInfo("en-US");

                    _dbtExt.sqlInsert("set transaction isolation level read uncommitted;");

                    // The stored time and the changed flag are read first, because the decision
                    // whether to write depends on both.
                    string sqlCmd = "SELECT [letzte Importzeit.],[importzeit geaendert.] FROM [Geraete.Importsdaten.] WHERE [Unit.] = " + deviceId;
                    bool go = true;
                    pririVan.DBTools.SelectResultTable rslt = _dbtExt.SelectTable(sqlCmd);
                    // If the device has no row, go stays true and the UPDATE simply matches
                    // nothing.
                    if (rslt.Results.Rows.Count > 0)
                    {
                        // The stored time is kept when the row is marked as changed and differs
                        // from the reported stamp, so a manually set import time is not
                        // overwritten by a stale report; a matching stamp or an unmarked row lets
                        // the update through.
                        if ((Convert.ToBoolean(rslt.Results.Rows[0]["importzeit geaendert."]) == true) && !(Convert.ToDateTime(rslt.Results.Rows[0]["letzte Importzeit."]) == timeStamp))
                        {
                            // DateTime == compares ticks only and ignores Kind. A report that has
                            // fractions of a second therefore never matches a time this method
                            // stored, because the "s" format drops them.
                            go = false;
                        }
                    }

                    // Example: stored 10:00:00 with the flag at 1 and a report of 10:05:00 writes
                    // nothing, while a report of 10:00:00 writes 10:00:00 and sets the flag to 0.
                    // With the flag at 0, any reported time is written.
                    if (go)
                    {
                        // The timestamp is written in the ISO "s" format, e.g. 2024-03-05T14:07:09,
                        // so it reads the same under any thread culture and any session language;
                        // seconds are kept but fractions of a second are lost.
                        sqlCmd = "UPDATE [Geraete.Importsdaten.] SET [letzte Importzeit.] = '" + timeStamp.ToString("s", ci) + "', " +
                        " [importzeit geaendert.] = 0  WHERE [Unit.] = " + deviceId;
                        _dbtExt.sqlInsert(sqlCmd);
                    }

                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Removes a storage database's activity, configuration and master rows unless a device in
        /// the device view refers to it. For example, storage database 0 is refused while the
        /// sample device 0 still points at it.
        /// </summary>
        public bool removeE3ServiceDatabase(int dbId)
        {
            try
            {
                if (_conn && _dbtExt.isConnected())
                {
                    //sicherstellen dass das device nicht in [Geraete.Importsdaten.]
                    _dbtExt.sqlInsert("set transaction isolation level read uncommitted;");

                    // The check goes through the joined device view, so a device row lacking its
                    // activity or master row does not count as use; such rows would still block
                    // the delete through the foreign key.
                    string sqlCmd = "SELECT * FROM [Geraete.alle Geraete] WHERE [E3-Storage-DB-Id.]=" + dbId;
                    pririVan.DBTools.SelectResultTable rslt = _dbtExt.SelectTable(sqlCmd);
                    // If Results is null, reading Rows throws and the catch returns false without
                    // any addError message.
                    if (rslt.Results.Rows.Count > 0)
                    {
                        addError("Could not remove storage db: still in use");
                        return false;
                    }

                    // Deletion order is child tables first, then the master row, because both
                    // child tables hold foreign keys to [E3-Storage-DBen.]; reversing it fails on
                    // the constraint.
                    sqlCmd = "DELETE FROM [E3-Storage-DBen.Aktivitaet.] WHERE " +
                    " [E3-Storage-DB-Id.] = " + dbId;
                    _dbtExt.sqlInsert(sqlCmd);

                    sqlCmd = "DELETE FROM [E3-Storage-DBen.Konfiguration.] WHERE " +
                    " [E3-Storage-DB-Id.] = " + dbId;
                    _dbtExt.sqlInsert(sqlCmd);

                    sqlCmd = "DELETE FROM [E3-Storage-DBen.] WHERE " +
                   " [E3-Storage-DB-Id.] = " + dbId;
                    _dbtExt.sqlInsert(sqlCmd);
                    // Returns true once all three deletes are sent, even if the id did not exist.
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
