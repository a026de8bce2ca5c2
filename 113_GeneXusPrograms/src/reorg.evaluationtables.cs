/*
 * Creates seven SQL Server tables, one per public method, and adds nonclustered indexes to three
 * of them. Every method uses the same recovery ladder. It runs CREATE TABLE, and if that throws it
 * tries to clear the name as a table, then as a view, then as a function, calling
 * DropTableConstraints before each attempt. It then runs the same CREATE TABLE again outside any
 * handler, so a second failure reaches the caller. Index creation uses a shorter ladder of create,
 * or else drop and then create. Every statement reassigns and runs the shared RGZ command against
 * the dsDefault data store.
 */
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Creates [EvResCnd]. For example, if the name is already held by a view, the first CREATE
		/// and the DROP TABLE both throw, DROP VIEW succeeds, and the CREATE at the end of the
		/// catch builds the table.
		/// </summary>
		public void CreateEvResCnd()
		{
			// sSQL holds each statement in turn, and RGZ is rebuilt from it before every
			// execution.
			string sSQL = "";
			try
			{
				// The key spans six columns, so the same EvId with a different EvRCId is a
				// separate row; EvConEId1 is the only non-key column.
				sSQL = " CREATE TABLE [EvResCnd] ([EvId] int NOT NULL , [EvOFunId] int NOT NULL , [EvOCarId] smallint NOT NULL , [EvRFunId] int NOT NULL , [CoCId1] int NOT NULL , [EvRCId] smallint NOT NULL , [EvConEId1] smallint NOT NULL , PRIMARY KEY([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId1], [EvRCId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				// On the normal path the mask is GX_NOMASK plus GX_MASKLOOPLOCK; only the final
				// DROP FUNCTION attempt swaps in GX_MASKNOTFOUND.
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				// Any exception here, such as the name already being taken, moves control into the
				// catch ladder below.
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				// Each drop attempt is nested in the catch of the one before, so a view drop is
				// tried only after the table drop has thrown, and a function drop only after both
				// have thrown.
				try
				{
					// DropTableConstraints runs before every drop attempt, not just once, so each
					// rung starts by clearing constraints on the name.
					DropTableConstraints("[EvResCnd]" );
					sSQL = " DROP TABLE [EvResCnd] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[EvResCnd]" );
						sSQL = " DROP VIEW [EvResCnd] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						// This is the last rung, and its empty catch swallows any failure, so
						// control always continues to the final CREATE.
						try
						{
							DropTableConstraints("[EvResCnd]" );
							sSQL = " DROP FUNCTION [EvResCnd] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
							// This rung alone uses GX_MASKNOTFOUND in place of GX_NOMASK.
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This second CREATE is outside any try, so if the name is still occupied the
				// exception leaves the method. Its text must stay identical to the first CREATE,
				// or the table's shape would depend on which path ran.
				sSQL = " CREATE TABLE [EvResCnd] ([EvId] int NOT NULL , [EvOFunId] int NOT NULL , [EvOCarId] smallint NOT NULL , [EvRFunId] int NOT NULL , [CoCId1] int NOT NULL , [EvRCId] smallint NOT NULL , [EvConEId1] smallint NOT NULL , PRIMARY KEY([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId1], [EvRCId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Creates [CoDicci1] with the same create, drop, recreate ladder.
		/// </summary>
		public void CreateCoDicci1()
		{
			string sSQL = "";
			try
			{
				// CoCGDes is char(2000), a fixed-width column, so stored values are padded with
				// spaces to 2000 characters. The key is the pair CoCId and CoEId1.
				sSQL = " CREATE TABLE [CoDicci1] ([CoCId] int NOT NULL , [CoEId1] smallint NOT NULL , [CoCGDes] char(2000) NOT NULL , PRIMARY KEY([CoCId], [CoEId1]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Reaching this drop means the first CREATE failed. If a table of this name
					// held rows, the DROP TABLE discards them, because the rebuilt table starts
					// empty.
					DropTableConstraints("[CoDicci1]" );
					sSQL = " DROP TABLE [CoDicci1] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[CoDicci1]" );
						sSQL = " DROP VIEW [CoDicci1] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[CoDicci1]" );
							sSQL = " DROP FUNCTION [CoDicci1] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Must repeat the first CREATE exactly; a failure here propagates to the caller.
				sSQL = " CREATE TABLE [CoDicci1] ([CoCId] int NOT NULL , [CoEId1] smallint NOT NULL , [CoCGDes] char(2000) NOT NULL , PRIMARY KEY([CoCId], [CoEId1]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Creates [EvObjRes] and then the index IEVRESO1 on its EsCOId column.
		/// </summary>
		public void CreateEvObjRes()
		{
			string sSQL = "";
			try
			{
				// The five-column key ends with EvObId, a smallint, so it allows up to 32767
				// positive values per combination of the other four. EvObDesc and EsCOId are
				// required, and the score and note columns after them allow NULL.
				sSQL = " CREATE TABLE [EvObjRes] ([EvId] int NOT NULL , [EvOFunId] int NOT NULL , [EvOCarId] smallint NOT NULL , [EvRFunId] int NOT NULL , [EvObId] smallint NOT NULL , [EvObDesc] varchar(MAX) NOT NULL , [EsCOId] smallint NOT NULL , [EvObPond] smallint NULL , [EvObCump] smallint NULL , [EvObRes] smallint NULL , [EvObObs] varchar(MAX) NULL , [EvObNom] varchar(50) NULL , PRIMARY KEY([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					DropTableConstraints("[EvObjRes]" );
					sSQL = " DROP TABLE [EvObjRes] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[EvObjRes]" );
						sSQL = " DROP VIEW [EvObjRes] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[EvObjRes]" );
							sSQL = " DROP FUNCTION [EvObjRes] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Recreated only after the ladder; if this throws, the index step below never
				// runs.
				sSQL = " CREATE TABLE [EvObjRes] ([EvId] int NOT NULL , [EvOFunId] int NOT NULL , [EvOCarId] smallint NOT NULL , [EvRFunId] int NOT NULL , [EvObId] smallint NOT NULL , [EvObDesc] varchar(MAX) NOT NULL , [EsCOId] smallint NOT NULL , [EvObPond] smallint NULL , [EvObCump] smallint NULL , [EvObRes] smallint NULL , [EvObObs] varchar(MAX) NULL , [EvObNom] varchar(50) NULL , PRIMARY KEY([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// The index step is a separate try that runs after the table exists, whichever path
			// built the table.
			try
			{
				// IEVRESO1 covers only EsCOId, the column that also names the primary key of
				// [EscCuObj].
				sSQL = " CREATE NONCLUSTERED INDEX [IEVRESO1] ON [EvObjRes] ([EsCOId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				// If the first CREATE INDEX throws, the index is dropped with GX_MASKNOTFOUND and
				// created again. This drop is not wrapped in a try, so an exception from it leaves
				// the method.
				sSQL = " DROP INDEX [IEVRESO1] ON [EvObjRes] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				// The retry uses the same definition as the first attempt; any failure here
				// propagates.
				sSQL = " CREATE NONCLUSTERED INDEX [IEVRESO1] ON [EvObjRes] ([EsCOId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Creates [EsCuObjV] with the standard table ladder and no indexes.
		/// </summary>
		public void CreateEsCuObjV()
		{
			string sSQL = "";
			try
			{
				// The key is EsCOId plus EsCoVId. EsCoVPorD and EsCoVPorH are nullable smallints,
				// so they hold -32768 to 32767 or NULL, and EsCoVAcl is fixed-width char(100).
				sSQL = " CREATE TABLE [EsCuObjV] ([EsCOId] smallint NOT NULL , [EsCoVId] smallint NOT NULL , [EsCoVAcl] char(100) NOT NULL , [EsCoVPorD] smallint NULL , [EsCoVPorH] smallint NULL , PRIMARY KEY([EsCOId], [EsCoVId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Constraints are cleared on [EsCuObjV] before it is dropped, the same as on
					// every other rung.
					DropTableConstraints("[EsCuObjV]" );
					sSQL = " DROP TABLE [EsCuObjV] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[EsCuObjV]" );
						sSQL = " DROP VIEW [EsCuObjV] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[EsCuObjV]" );
							sSQL = " DROP FUNCTION [EsCuObjV] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Final attempt; it must match the first CREATE, and its failure reaches the
				// caller.
				sSQL = " CREATE TABLE [EsCuObjV] ([EsCOId] smallint NOT NULL , [EsCoVId] smallint NOT NULL , [EsCoVAcl] char(100) NOT NULL , [EsCoVPorD] smallint NULL , [EsCoVPorH] smallint NULL , PRIMARY KEY([EsCOId], [EsCoVId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Creates [EscCuObj], whose key is generated by the database.
		/// </summary>
		public void CreateEscCuObj()
		{
			string sSQL = "";
			try
			{
				// IDENTITY(1,1) on a smallint gives the first row 1, the next 2, and so on up to
				// 32767, after which inserts fail. Because the fallback path drops and recreates
				// the table, numbering restarts at 1 on the new table.
				sSQL = " CREATE TABLE [EscCuObj] ([EsCOId] smallint NOT NULL IDENTITY(1,1), [EsCONom] char(30) NOT NULL , [EsCOComen] char(500) NOT NULL , PRIMARY KEY([EsCOId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Dropping here removes any existing rows along with their identity values, so
					// ids held elsewhere no longer match rows in the new table.
					DropTableConstraints("[EscCuObj]" );
					sSQL = " DROP TABLE [EscCuObj] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[EscCuObj]" );
						sSQL = " DROP VIEW [EscCuObj] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[EscCuObj]" );
							sSQL = " DROP FUNCTION [EscCuObj] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// The recreated table carries the same IDENTITY(1,1) definition as the first
				// attempt.
				sSQL = " CREATE TABLE [EscCuObj] ([EsCOId] smallint NOT NULL IDENTITY(1,1), [EsCONom] char(30) NOT NULL , [EsCOComen] char(500) NOT NULL , PRIMARY KEY([EsCOId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Creates [FunAdjun] with the standard ladder and no indexes.
		/// </summary>
		public void CreateFunAdjun()
		{
			string sSQL = "";
			try
			{
				// AdAdjunto is VARBINARY(MAX), a nullable binary column. AdNomAr and AdExt are
				// fixed-width chars of 100 and 10. The key is FunId plus AdCorr, so each FunId can
				// hold many rows numbered by AdCorr.
				sSQL = " CREATE TABLE [FunAdjun] ([FunId] int NOT NULL , [AdCorr] int NOT NULL , [AdTipo] char(3) NOT NULL , [AdDesc] char(30) NULL , [AdAdjunto] VARBINARY(MAX) NULL , [AdNomAr] char(100) NULL , [AdExt] char(10) NULL , PRIMARY KEY([FunId], [AdCorr]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// This drop discards any stored binary content along with the rest of the
					// table.
					DropTableConstraints("[FunAdjun]" );
					sSQL = " DROP TABLE [FunAdjun] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[FunAdjun]" );
						sSQL = " DROP VIEW [FunAdjun] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[FunAdjun]" );
							sSQL = " DROP FUNCTION [FunAdjun] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Second and final CREATE; an exception here ends the method.
				sSQL = " CREATE TABLE [FunAdjun] ([FunId] int NOT NULL , [AdCorr] int NOT NULL , [AdTipo] char(3) NOT NULL , [AdDesc] char(30) NULL , [AdAdjunto] VARBINARY(MAX) NULL , [AdNomAr] char(100) NULL , [AdExt] char(10) NULL , PRIMARY KEY([FunId], [AdCorr]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Creates [DCAtrVal] and then the index IDCATRV1 on FunAId.
		/// </summary>
		public void CreateDCAtrVal()
		{
			string sSQL = "";
			try
			{
				// The key includes the datetime CoCaFecVig, so the same CarId and FunAId may
				// appear once for each distinct date. DCAValN is decimal(17,5), with 12 digits
				// before the point and 5 after, so 1234.5 is stored as 1234.50000. The three value
				// columns DCAValor, DCAValF and DCAValN all allow NULL.
				sSQL = " CREATE TABLE [DCAtrVal] ([CarId] smallint NOT NULL , [CoCaFecVig] datetime NOT NULL , [FunAId] smallint NOT NULL , [DCAValor] char(200) NULL , [DCAValF] datetime NULL , [DCAValN] decimal( 17, 5) NULL , PRIMARY KEY([CarId], [CoCaFecVig], [FunAId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// From here the ladder is the same as in the other methods: constraints, then
					// table, view and function drops.
					DropTableConstraints("[DCAtrVal]" );
					sSQL = " DROP TABLE [DCAtrVal] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[DCAtrVal]" );
						sSQL = " DROP VIEW [DCAtrVal] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[DCAtrVal]" );
							sSQL = " DROP FUNCTION [DCAtrVal] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// If this recreate throws, the method exits before the index step.
				sSQL = " CREATE TABLE [DCAtrVal] ([CarId] smallint NOT NULL , [CoCaFecVig] datetime NOT NULL , [FunAId] smallint NOT NULL , [DCAValor] char(200) NULL , [DCAValF] datetime NULL , [DCAValN] decimal( 17, 5) NULL , PRIMARY KEY([CarId], [CoCaFecVig], [FunAId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Runs once the table exists, independently of which branch created it.
			try
			{
				// FunAId is the last key column, so this index serves lookups on FunAId alone.
				sSQL = " CREATE NONCLUSTERED INDEX [IDCATRV1] ON [DCAtrVal] ([FunAId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				// Drop with GX_MASKNOTFOUND, then create again. The drop is outside any try, so
				// its exception is not caught here.
				sSQL = " DROP INDEX [IDCATRV1] ON [DCAtrVal] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				// Same definition as the first attempt.
				sSQL = " CREATE NONCLUSTERED INDEX [IDCATRV1] ON [DCAtrVal] ([FunAId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Creates [DCReqEdu] and then three single-column nonclustered indexes, each in its own
		/// try block.
		/// </summary>
		public void CreateDCReqEdu()
		{
			string sSQL = "";
			try
			{
				// DCEdRD and DCEdCompl are required one-character columns. DCCarrId, DCEdCarrDe,
				// DCEdObserv and DCEdArId allow NULL. The key is CarId, CoCaFecVig and DCEduId.
				sSQL = " CREATE TABLE [DCReqEdu] ([CarId] smallint NOT NULL , [CoCaFecVig] datetime NOT NULL , [DCEduId] smallint NOT NULL , [DCEdNiId] int NOT NULL , [DCEdRD] char(1) NOT NULL , [DCEdCompl] char(1) NOT NULL , [DCCarrId] char(6) NULL , [DCEdCarrDe] char(60) NULL , [DCEdObserv] char(200) NULL , [DCEdArId] int NULL , PRIMARY KEY([CarId], [CoCaFecVig], [DCEduId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// DropTableConstraints runs on [DCReqEdu] before each drop attempt.
					DropTableConstraints("[DCReqEdu]" );
					sSQL = " DROP TABLE [DCReqEdu] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt() ;
					RGZ.Drop();
				}
				catch
				{
					try
					{
						DropTableConstraints("[DCReqEdu]" );
						sSQL = " DROP VIEW [DCReqEdu] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt() ;
						RGZ.Drop();
					}
					catch
					{
						try
						{
							DropTableConstraints("[DCReqEdu]" );
							sSQL = " DROP FUNCTION [DCReqEdu] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt() ;
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Must stay identical to the first CREATE; an exception here skips all three index
				// blocks.
				sSQL = " CREATE TABLE [DCReqEdu] ([CarId] smallint NOT NULL , [CoCaFecVig] datetime NOT NULL , [DCEduId] smallint NOT NULL , [DCEdNiId] int NOT NULL , [DCEdRD] char(1) NOT NULL , [DCEdCompl] char(1) NOT NULL , [DCCarrId] char(6) NULL , [DCEdCarrDe] char(60) NULL , [DCEdObserv] char(200) NULL , [DCEdArId] int NULL , PRIMARY KEY([CarId], [CoCaFecVig], [DCEduId]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// The three index blocks run in order. A failed first CREATE INDEX in one block does
			// not stop the others, but an exception thrown from a block's catch does.
			try
			{
				// IDCREQE3 covers DCEdNiId, a required int column.
				sSQL = " CREATE NONCLUSTERED INDEX [IDCREQE3] ON [DCReqEdu] ([DCEdNiId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				// Drop with GX_MASKNOTFOUND, then recreate; if either throws, IDCREQE4 and
				// IDCREQE5 are not attempted.
				sSQL = " DROP INDEX [IDCREQE3] ON [DCReqEdu] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sSQL = " CREATE NONCLUSTERED INDEX [IDCREQE3] ON [DCReqEdu] ([DCEdNiId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// IDCREQE4 covers DCCarrId, a nullable char(6).
				sSQL = " CREATE NONCLUSTERED INDEX [IDCREQE4] ON [DCReqEdu] ([DCCarrId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				// Same drop-then-create recovery as IDCREQE3; an exception here skips IDCREQE5.
				sSQL = " DROP INDEX [IDCREQE4] ON [DCReqEdu] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sSQL = " CREATE NONCLUSTERED INDEX [IDCREQE4] ON [DCReqEdu] ([DCCarrId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// IDCREQE5 covers the nullable int DCEdArId and is the last step of the method.
				sSQL = " CREATE NONCLUSTERED INDEX [IDCREQE5] ON [DCReqEdu] ([DCEdArId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch
			{
				// As in the earlier blocks, the drop and recreate are unguarded, so a failure here
				// leaves the method to the caller.
				sSQL = " DROP INDEX [IDCREQE5] ON [DCReqEdu] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				sSQL = " CREATE NONCLUSTERED INDEX [IDCREQE5] ON [DCReqEdu] ([DCEdArId] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db , sSQL, this.dsDefault, 0 , true, false,null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}
	}
}
