/*
 * Carries out the reorganization's own checks and constraint drops against SQL Server through four
 * cursors defined in reorg__default. initialize must run first: it empties the fields and creates
 * pr_default with one buffer set per cursor, and getResults fills those buffers by the same index.
 * PreviousCheck reads the current schema with cursor 0 and returns false at the first name in
 * NewTables that tableexist reports. DropTableConstraints reads the schema again with cursor 1,
 * lists the foreign keys that point at the given table with cursor 3, and drops each one with its
 * own ALTER TABLE. ExecuteReorganization runs its steps only while ErrCode is 0.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The reorganization's own steps that its pieces call and none holds: initialize (its cursors),
   /// PreviousCheck (the tables it creates must not be there yet), ExecuteReorganization (the table
   /// and integrity blocks, in their order) and DropTableConstraints (the foreign keys of other tables
   /// that refer to a table about to be dropped).
   /// </summary>
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>The tables that ExecuteOnlyTablesReorganization creates, in its order.</summary>
      private static readonly String[] NewTables = new String[] {
            "EvSegReu", "EvComNec", "TipCompN", "EscEvGl1", "EscEvGlo", "CoEscal1", "CoEscala", "EvResCnd", "CoDicci1",
            "EvObjRes", "EsCuObjV", "EscCuObj", "FunAdjun", "DCAtrVal", "DCReqEdu", "DCReqIdi", "DCReqEsp", "DCActPri",
            "DCDepart", "DCNivel", "DCArea", "DescCarg", "EnvCorr1", "EnvCorre", "EvResulC", "EvResult", "Evaluaci",
            "CoCargo", "CoGrupo", "CoDiccio", "CondEsc1", "CondEsc", "WBusqued", "MedAnt", "MedAfil", "MedIns",
            "EduIdiom", "IdiExame", "IdiNivel", "Idioma", "EduArea", "Educacio", "EduNivel", "EduInsti", "EduCarre",
            "Familiar", "Parentes", "TipDocum", "Document", "FunAtrVa", "FunAtrib", "Localida", "Departam", "Pais",
            "Supervis", "Marcas", "Cronogra", "HisLiqFu", "Aporte1", "WMarcas", "W2TicTot", "W1TicTot", "Usuarios",
            "TipLiqui", "ParLiqX", "Tarjetas", "Tareas", "TablaTra", "Aumento1", "Aumento", "ScrRelac", "ScrEspec",
            "ScrConfi", "ScrClasi", "ScrCamp1", "ScrCampo", "ScrAreas", "Rubros", "RefAuxil", "PHDef2", "PHDef1",
            "PHDef", "Perfiles", "PerDeduc", "Parametr", "Remunera", "Obras", "MovNuevo", "Movimien", "LugarTra",
            "LugarCob", "Locales", "Liquidac", "Informe5", "Informe4", "Informe3", "Informe2", "Informe1", "Informe",
            "HorMarca", "Horarios", "Historia", "HistoFun", "HisLiq", "GruposHo", "Funciona", "CargosCC", "FormatoP",
            "Ficha1", "Ficha", "DiasLic1", "DiasLice", "Deduc9", "Deduc8", "Deduc10", "Configur", "Concept4", "Concept3",
            "Concept2", "Concept1", "Concept", "FicCod", "CentroCo", "Categori", "CargosCa", "CargosFu", "Cargos",
            "Campos", "CalFer1", "CalFer", "Billetes", "Basicos1", "Basicos", "Bancos", "AumentF", "Auditori", "AsiTra2",
            "AsiTra1", "Asient4", "Asiento1", "Asiento", "Aporte", "ApoCon", "AcumHL"
      };

      /// <summary>
      /// Reads the schema the tables go in; true when none of the tables to create is there yet, else
      /// the first one found is told and nothing runs.
      /// </summary>
      private bool PreviousCheck( )
      {
         /* Using cursor P00012 */
         pr_default.execute(0);
         // Status 101 marks the end of the rows. The loop keeps the value of the last row read,
         // which for SELECT SCHEMA_NAME() is its single row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            sSchemaVar = P00012_AsSchemaVar[0];
            nsSchemaVar = P00012_nsSchemaVar[0];
            pr_default.readNext(0);
         }
         pr_default.close(0);
         sMySchemaName = StringUtil.Trim( sSchemaVar);
         // The order of NewTables decides which table is reported when several already exist.
         foreach ( String sNewTable in NewTables )
         {
            if ( tableexist(sNewTable,sMySchemaName) )
            {
               AddMsg( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new Object[] {sNewTable}), null) ;
               // The method returns at the first hit, so at most one message is added.
               return false ;
            }
         }
         return true ;
      }

      private void ExecuteReorganization( )
      {
         // A nonzero ErrCode skips all three steps. Otherwise they run in the order shown, with
         // SetPrecedence before the tables are reorganized.
         if ( ErrCode == 0 )
         {
            FirstActions( ) ;
            SetPrecedence( ) ;
            ExecuteTablesReorganization( ) ;
         }
      }

      /// <summary>Drops the foreign keys of the tables that refer to the table named (bracketed).</summary>
      public void DropTableConstraints( String sTableName )
      {
         /* Using cursor P00023 */
         pr_default.execute(1);
         // This reads the schema through cursor 1 rather than cursor 0, so sSchemaVar is refreshed
         // on every call.
         while ( (pr_default.getStatus(1) != 101) )
         {
            sSchemaVar = P00023_AsSchemaVar[0];
            nsSchemaVar = P00023_nsSchemaVar[0];
            pr_default.readNext(1);
         }
         pr_default.close(1);
         /* Using cursor P00045 */
         pr_default.execute(3, new Object[] {StringUtil.Trim( sSchemaVar)+"."+sTableName});
         // Each row is a foreign key whose referenced table matches OBJECT_ID of "schema.table".
         // For example, schema dbo and "[Funciona]" give "dbo.[Funciona]". If OBJECT_ID finds no
         // object, no rows match and nothing is dropped.
         while ( (pr_default.getStatus(3) != 101) )
         {
            constid = P00045_Aconstid[0];
            nconstid = P00045_nconstid[0];
            fkeyid = P00045_Afkeyid[0];
            nfkeyid = P00045_nfkeyid[0];
            rkeyid = P00045_Arkeyid[0];
            nrkeyid = P00045_nrkeyid[0];
            // The constraint is dropped from the referencing table named by fkeyid, not from the
            // table passed in; both names are put in brackets.
            cmdBuffer=" ALTER TABLE [" + fkeyid + "] DROP CONSTRAINT [" + constid + "] ";
            // Each statement runs as its own command with no error mask and is released with Drop
            // before the next row is read.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            pr_default.readNext(3);
         }
         // Closing releases cursor 3 so a later call can execute it again.
         pr_default.close(3);
      }

      /// <summary>
      /// This must run before PreviousCheck or DropTableConstraints, because their cursors write
      /// into the arrays and provider created here.
      /// </summary>
      public override void initialize( )
      {
         ErrMsg = "";
         DataBaseName = "";
         cmdBuffer = "";
         sSchemaVar = "";
         sMySchemaName = "";
         sTableName = "";
         tablename = "";
         schemaname = "";
         constid = "";
         fkeyid = "";
         // Each buffer is a one-element array, paired with a flag that tells whether the column
         // was null.
         P00012_AsSchemaVar = new String[] {""} ;
         P00012_nsSchemaVar = new bool[] {false} ;
         P00023_AsSchemaVar = new String[] {""} ;
         P00023_nsSchemaVar = new bool[] {false} ;
         P00034_Atablename = new String[] {""} ;
         P00034_ntablename = new bool[] {false} ;
         P00034_Aschemaname = new String[] {""} ;
         P00034_nschemaname = new bool[] {false} ;
         P00045_Aconstid = new String[] {""} ;
         P00045_nconstid = new bool[] {false} ;
         P00045_Afkeyid = new String[] {""} ;
         P00045_nfkeyid = new bool[] {false} ;
         P00045_Arkeyid = new int[1] ;
         P00045_nrkeyid = new bool[] {false} ;
         // The inner arrays follow the cursor order 0 to 3, and within each one the buf order that
         // getResults writes.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.reorg__default(),
            new Object[][] {
                new Object[] {
               P00012_AsSchemaVar, P00012_nsSchemaVar
               }
               , new Object[] {
               P00023_AsSchemaVar, P00023_nsSchemaVar
               }
               , new Object[] {
               P00034_Atablename, P00034_ntablename, P00034_Aschemaname, P00034_nschemaname
               }
               , new Object[] {
               P00045_Aconstid, P00045_nconstid, P00045_Afkeyid, P00045_nfkeyid, P00045_Arkeyid, P00045_nrkeyid
               }
            }
         );
      }

   }

   /// <summary>
   /// Defines reorg's cursors: two identical reads of the current schema, a table lookup in
   /// INFORMATION_SCHEMA.TABLES, and the foreign keys from sysforeignkeys that reference a given
   /// object.
   /// </summary>
   public class reorg__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are built once into the static def and shared by every instance.
       if ( def == null )
       {
          Object[] prmP00012;
          prmP00012 = new Object[] {
          };
          Object[] prmP00023;
          prmP00023 = new Object[] {
          };
          Object[] prmP00034;
          // The order matches the @sTableName and @sMySchemaName markers in the P00034 text.
          prmP00034 = new Object[] {
          new ParDef("@sTableName",GXType.NVarChar,255,0) ,
          new ParDef("@sMySchemaName",GXType.NVarChar,255,0)
          };
          Object[] prmP00045;
          prmP00045 = new Object[] {
          new ParDef("@sTableName",GXType.NVarChar,255,0)
          };
          def = new CursorDef[] {
              new CursorDef("P00012", "SELECT SCHEMA_NAME() ",false, GxErrorMask.GX_NOMASK, false, this,prmP00012,1,GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00023", "SELECT SCHEMA_NAME() ",false, GxErrorMask.GX_NOMASK, false, this,prmP00023,1,GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00034", "SELECT [TABLE_NAME], [TABLE_SCHEMA] FROM [INFORMATION_SCHEMA].[TABLES] WHERE [TABLE_NAME] = @sTableName AND [TABLE_SCHEMA] = @sMySchemaName ",false, GxErrorMask.GX_NOMASK, false, this,prmP00034,100,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P00045", "SELECT OBJECT_NAME([constid]), OBJECT_NAME([fkeyid]), [rkeyid] FROM [sysforeignkeys] WHERE [rkeyid] = OBJECT_ID(@sTableName) ",false, GxErrorMask.GX_NOMASK, false, this,prmP00045,100,GxCacheFrequency.OFF,false,false )
          };
       }
    }

    /// <summary>
    /// Each value is followed by its wasNull flag, so even buf slots hold values and odd slots hold
    /// the null flags.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
             // Cursors 0 and 1 run the same query and share one layout.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                break;
             case 2 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getVarchar(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                break;
             // The third column, the referenced object id, is read as an int along with its null
             // flag.
             case 3 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getVarchar(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((int[]) buf[4])[0] = rslt.getInt(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                break;
       }
    }

 }

}
