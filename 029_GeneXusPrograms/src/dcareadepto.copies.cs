/*
 * Holds three parts of a GeneXus web application. The dcareadepto partial class resets its page
 * state and passes one-element result buffers to a DataStoreProvider backed by
 * dcareadepto__default. That helper defines the SQL for areas (DCArea) and their departments
 * (DCDepart), builds the filtered, paged area query and its matching count at run time, and copies
 * each fetched row into the buffers by cursor index. The leeini procedure looks up a key in
 * humano.ini under the application path and returns a value and a status code. The beforeconnect
 * procedure sets a datastore's user, password, database and server before it connects, using
 * leeservidor for credentials and the global SDT for the default database.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.Http;
using System.Threading;
using GeneXus.Application;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Security.Principal;
using System.Text;
namespace GeneXus.Programs {
   public partial class dcareadepto : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Sets every page-level string to empty and creates the grids, form, message lists and
      /// result buffers, then hands the buffers to a DataStoreProvider. It must run before any
      /// cursor opens, because the provider writes fetched columns into these exact array
      /// instances.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV5comenzando = "";
         A1318DCDepDesc = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GrdareasContainer = new GXWebGrid( context);
         sStyleString = "";
         GrddeptosContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A1316DCArDesc = "";
         AV6BtnModificar = "";
         AV18Btnmodificar_GXI = "";
         AV7BtnEliminar = "";
         AV19Btneliminar_GXI = "";
         AV12DCDepDesc = "";
         AV8BtnModificarDep = "";
         AV21Btnmodificardep_GXI = "";
         AV9BtnEliminarDep = "";
         AV22Btneliminardep_GXI = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         // Each H006xx array holds one column of the current row of the cursor with that name. A
         // length of one means each cursor delivers one row at a time into it.
         H00632_A1315DCArId = new short[1] ;
         H00632_A1316DCArDesc = new string[] {""} ;
         H00633_A1315DCArId = new short[1] ;
         H00633_A1316DCArDesc = new string[] {""} ;
         lV10terminando = "";
         AV10terminando = "";
         H00634_A1316DCArDesc = new string[] {""} ;
         H00634_A1315DCArId = new short[1] ;
         H00635_AGRDAREAS_nRecordCount = new long[1] ;
         AV14sdtGlobal = new SdtsdtGlobal(context);
         GrdareasRow = new GXWebRow();
         GXEncryptionTmp = "";
         AV15window = new GXWindow();
         H00636_A1315DCArId = new short[1] ;
         H00636_A1317DCDepId = new short[1] ;
         H00636_A1318DCDepDesc = new string[] {""} ;
         GrddeptosRow = new GXWebRow();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         lblTextblock7_Jsonclick = "";
         subGrdareas_Linesclass = "";
         GrdareasColumn = new GXWebColumn();
         subGrddeptos_Linesclass = "";
         GrddeptosColumn = new GXWebColumn();
         lblTxtdeptos_Jsonclick = "";
         sImgUrl = "";
         imgImgagregardepto_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         imgImgagregar_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GXCCtl = "";
         H00637_A1315DCArId = new short[1] ;
         H00637_A1316DCArDesc = new string[] {""} ;
         ROClassString = "";
         H00638_A1315DCArId = new short[1] ;
         H00638_A1316DCArDesc = new string[] {""} ;
         H00639_A1315DCArId = new short[1] ;
         H00639_A1316DCArDesc = new string[] {""} ;
         // The buffer groups are positional. Group n belongs to cursor n in dcareadepto__default,
         // and within a group the arrays follow the column order that getResults writes. That is
         // why H00634 lists the description before the id, matching its SELECT.
         pr_default = new DataStoreProvider(context, new dcareadepto__default(),
            new Object[][] {
                new Object[] {
               H00632_A1315DCArId, H00632_A1316DCArDesc
               }
               , new Object[] {
               H00633_A1315DCArId, H00633_A1316DCArDesc
               }
               , new Object[] {
               H00634_A1316DCArDesc, H00634_A1315DCArId
               }
               , new Object[] {
               H00635_AGRDAREAS_nRecordCount
               }
               , new Object[] {
               H00636_A1315DCArId, H00636_A1317DCDepId, H00636_A1318DCDepDesc
               }
               , new Object[] {
               H00637_A1315DCArId, H00637_A1316DCArDesc
               }
               , new Object[] {
               H00638_A1315DCArId, H00638_A1316DCArDesc
               }
               , new Object[] {
               H00639_A1315DCArId, H00639_A1316DCArDesc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Both department edit fields start read-only, with Enabled set to 0.
         edtavDcdepid_Enabled = 0;
         edtavDcdepdesc_Enabled = 0;
      }

   }

   /// <summary>
   /// Data-access helper for dcareadepto. It owns the static cursor table, produces the SQL for the
   /// two cursors whose text depends on the search input, and maps result columns into the page's
   /// buffers.
   /// </summary>
   public class dcareadepto__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected object[] conditional_H00634(IGxContext context, string AV5comenzando ,
                                            string A1316DCArDesc ,
                                            string AV10terminando )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Five slots, one per entry in prmH00634 and in the same order.
         short[] GXv_int3 = new short[5];
         Object[] GXv_Object4 = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         sSelectString = " [DCArDesc], [DCArId]";
         sFromString = " FROM [DCArea] WITH (NOLOCK)";
         sOrderString = "";
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV5comenzando))) )
         {
            AddWhere(sWhereString, "([DCArDesc] like @lV10terminando)");
         }
         else
         {
            GXv_int3[0] = 1;
         }
         sOrderString = sOrderString + " ORDER BY [DCArDesc]";
         // ROW_NUMBER over DCArDesc numbers the rows, and the outer query keeps the numbers from
         // @GXPagingFrom2 through @GXPagingTo2. With From 11 and To 20, rows 11 to 20 come back.
         // With From 11 and To 0, the CASE picks the largest bigint, so every row from 11 onward
         // returns. The paging references occur as From, To, From, To, which is why prmH00634
         // declares them twice.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
         // Asks SQL Server to optimise for returning the first 11 rows quickly, matching the 11
         // given to H00634 in its CursorDef.
         scmdbuf += " OPTION (FAST 11)";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Counts the areas the list query would show. It uses the same optional LIKE filter and the
      /// same flag for the unused parameter, so the count agrees with the pages, and it returns a
      /// single COUNT(*) row.
      /// </summary>
      protected object[] conditional_H00635(IGxContext context, string AV5comenzando ,
                                            string A1316DCArDesc ,
                                            string AV10terminando )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int5 = new short[1];
         Object[] GXv_Object6 = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM [DCArea] WITH (NOLOCK)";
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV5comenzando))) )
         {
            AddWhere(sWhereString, "([DCArDesc] like @lV10terminando)");
         }
         else
         {
            GXv_int5[0] = 1;
         }
         // sWhereString stays empty when no filter was added, which leaves an unfiltered count of
         // DCArea.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// Only cursors 2 and 3 have run-time SQL. dynConstraints must hold AV5comenzando,
      /// A1316DCArDesc and AV10terminando as strings in that order, or the casts throw. Every other
      /// cursor index falls through to the base class.
      /// </summary>
      public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
      {
         switch ( cursor )
         {
               case 2 :
                   return conditional_H00634(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] );
               case 3 :
                   return conditional_H00635(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Calls cursorDefinitions first so that def exists, then wraps each definition in a
      /// ForEachCursor. The array index is the cursor number used by getDynamicStatement,
      /// getResults and the provider's buffer groups.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
    }

    /// <summary>
    /// Because def is static, the definitions are built once and shared by every instance of the
    /// helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
         // The table is built only on the first call, and later calls reuse the existing array.
         if ( def == null )
         {
            Object[] prmGrdareas;
            prmGrdareas = new Object[] {
            };
            Object[] prmH00633;
            prmH00633 = new Object[] {
            };
            // H00636 takes the selected area id as a 16-bit integer.
            Object[] prmGrddeptos;
            prmGrddeptos = new Object[] {
            new ParDef("@AV13DCArId",GXType.Int16,4,0)
            };
            Object[] prmH00637;
            prmH00637 = new Object[] {
            };
            Object[] prmH00638;
            prmH00638 = new Object[] {
            };
            Object[] prmH00639;
            prmH00639 = new Object[] {
            };
            // The order follows the placeholders in the generated SQL: the LIKE value, then From,
            // To, From and To.
            Object[] prmH00634;
            prmH00634 = new Object[] {
            new ParDef("@lV10terminando",GXType.NVarChar,40,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            // The count query only references the LIKE value.
            Object[] prmH00635;
            prmH00635 = new Object[] {
            new ParDef("@lV10terminando",GXType.NVarChar,40,0)
            };
            // Entries 2 and 3 take their command text from getDynamicStatement. H00636 lists the
            // departments of one area, ordered by description. H00632, H00633, H00637, H00638 and
            // H00639 all run the same unfiltered area query ordered by description.
            def = new CursorDef[] {
                new CursorDef("H00632", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmGrdareas,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00633", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00633,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00634", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00634,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00635", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00635,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00636", "SELECT [DCArId], [DCDepId], [DCDepDesc] FROM [DCDepart] WITH (NOLOCK) WHERE [DCArId] = @AV13DCArId ORDER BY [DCDepDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmGrddeptos,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00637", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00637,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00638", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00638,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00639", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArDesc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00639,0, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the one-element buffers by column position, so buf[k][0]
      /// receives column k+1. Strings are read with a width of 40, the same size as the NVarChar
      /// filter parameter.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                  break;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                  break;
               // H00634 selects DCArDesc before DCArId, so the string is read first here.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  break;
               // The COUNT(*) result is read as a long into the grid's record-count buffer.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  break;
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                  break;
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                  break;
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                  break;
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                  break;
         }
      }

      public dcareadepto__default( )
      {
      }

 }

 /// <summary>
 /// Looks up one key in humano.ini in the application folder and returns its trimmed value with a
 /// status. The status is the close call's result when the key is found, 1 when the existence check
 /// returns nonzero, and 2 when the whole file was read without a match.
 /// </summary>
 public class leeini : GXProcedure
 {
   /// <summary>
   /// Standalone use. The procedure creates its own context and loads the datastores, so IsMain is
   /// true and cleanup closes the connections.
   /// </summary>
   public leeini( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Humano");	
   }

   /// <summary>
   /// Nested use. The procedure borrows the caller's context, so cleanup leaves that context's
   /// connections open.
   /// </summary>
   public leeini( IGxContext context )
   {
      this.context = context ;
      IsMain = false;
   }


   /// <summary>
   /// Resets the output state, runs the lookup synchronously, and copies the value and status to
   /// the out parameters.
   /// </summary>
   public void execute( string aP0_pclave ,
                        out string aP1_pvalor ,
                        out short aP2_retN )
   {
      this.AV16pclave = aP0_pclave;
      this.AV17pvalor = ""  ;
      this.AV8retN = 0 ;
      initialize();
      executePrivate();
      aP1_pvalor=this.AV17pvalor;
      aP2_retN=this.AV8retN;
   }

   /// <summary>
   /// Returns the status, while the value goes out through aP1_pvalor.
   /// </summary>
   public short executeUdp( string aP0_pclave ,
                            out string aP1_pvalor )
   {
      execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
      return AV8retN ;
   }

   /// <summary>
   /// Queues the lookup on the thread pool against a new instance with its own context. The out
   /// values are copied from this instance, not from the queued one, so they do not carry that
   /// run's result.
   /// </summary>
   public void executeSubmit( string aP0_pclave ,
                              out string aP1_pvalor ,
                              out short aP2_retN )
   {
      leeini objleeini;
      objleeini = new leeini();
      objleeini.AV16pclave = aP0_pclave;
      objleeini.AV17pvalor = ""  ;
      objleeini.AV8retN = 0 ;
      objleeini.context.SetSubmitInitialConfig(context);
      objleeini.initialize();
      ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objleeini);
      aP1_pvalor=this.AV17pvalor;
      aP2_retN=this.AV8retN;
   }

   /// <summary>
   /// Logs any exception to the event log under "Design", then rethrows it on the pool thread.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((leeini)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw ;
      }
   }

   void executePrivate( )
   {
      // The folder comes from getpathapplication, and the file name is joined to it with a
      // backslash.
      GXt_char1 = AV11ini;
      new getpathapplication(context ).execute( out  GXt_char1) ;
      AV11ini = GXt_char1 + "\\humano.ini";
      AV8retN = 0;
      // Both the requested key and each line's key are lower-cased, so matching ignores case. For
      // example, "Servidor" matches a line beginning "SERVIDOR=".
      AV18pclaveAux = StringUtil.Lower( AV16pclave);
      AV17pvalor = "";
      if ( context.FileExists(AV11ini) != 0 )
      {
         AV8retN = 1;
      }
      else
      {
         // Opens the file with a 1024-character record length. dfrnext returns 0 while another
         // line is available, and that value drives the loop.
         AV8retN = (short)(context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", ""));
         AV8retN = (short)(context.FileIOInstance.dfrnext());
         while ( AV8retN == 0 )
         {
            GXt_int2 = (short)(context.FileIOInstance.dfrgtxt( out AV12Linea, 1024));
            AV8retN = GXt_int2;
            // Finds the 1-based position of the first '=', or 0 when there is none. A line without
            // '=' becomes the whole key with an empty value.
            AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
            if ( AV13primIgual == 0 )
            {
               AV10clave = StringUtil.Lower( AV12Linea);
               AV15valor = "";
            }
            else
            {
               // For "Base=ventas" the '=' is at position 5, so the key is characters 1 to 4,
               // "base", and the value starts at position 6, "ventas". Any later '=' signs stay in
               // the value.
               AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
               AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
            }
            // The first matching line wins. The file is closed, the status is set from dfrclose,
            // and cleanup runs before returning.
            if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
            {
               AV17pvalor = StringUtil.Trim( AV15valor);
               AV8retN = (short)(context.FileIOInstance.dfrclose());
               cleanup();
               if (true) return;
            }
            AV8retN = (short)(context.FileIOInstance.dfrnext());
         }
         // Reaching this point means no line matched, so the status becomes 2 whatever the close
         // call returned.
         AV8retN = (short)(context.FileIOInstance.dfrclose());
         AV8retN = 2;
      }
      cleanup();
   }

   /// <summary>
   /// Runs at the end of every path. Only the standalone instance closes connections, and ExitApp
   /// is always called.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Clears the working variables before each run, so a value left from a previous lookup is not
   /// reported again.
   /// </summary>
   public override void initialize( )
   {
      AV17pvalor = "";
      AV11ini = "";
      GXt_char1 = "";
      AV18pclaveAux = "";
      AV12Linea = "";
      AV10clave = "";
      AV15valor = "";
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   /// <summary>
   /// Status code returned to callers through aP2_retN or executeUdp.
   /// </summary>
   short AV8retN ;
   short GXt_int2 ;
   short AV13primIgual ;
   string AV16pclave ;
   string AV17pvalor ;
   string AV11ini ;
   string GXt_char1 ;
   string AV18pclaveAux ;
   string AV12Linea ;
   string AV10clave ;
   string AV15valor ;
   string aP1_pvalor ;
   short aP2_retN ;
}

 /// <summary>
 /// Configures a datastore before it connects. It sets the database user and password from
 /// leeservidor and builds the connection Data string from the server name and a database name
 /// chosen by the datastore Id.
 /// </summary>
 public class beforeconnect : GXProcedure
 {
   public beforeconnect( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Humano");	
   }

   public beforeconnect( IGxContext context )
   {
      this.context = context ;
      IsMain = false;
   }


   /// <summary>
   /// The same GxDataStore object is updated in place and handed back by ref.
   /// </summary>
   public void execute( ref GxDataStore aP0_DBConnection )
   {
      this.AV9DBConnection = aP0_DBConnection;
      initialize();
      executePrivate();
      aP0_DBConnection=this.AV9DBConnection;
   }

   public GxDataStore executeUdp( )
   {
      execute(ref aP0_DBConnection);
      return AV9DBConnection ;
   }

   /// <summary>
   /// Queues the configuration on the thread pool using a new instance that holds the same
   /// datastore reference. The ref argument is then set from this instance's AV9DBConnection.
   /// </summary>
   public void executeSubmit( ref GxDataStore aP0_DBConnection )
   {
      beforeconnect objbeforeconnect;
      objbeforeconnect = new beforeconnect();
      objbeforeconnect.AV9DBConnection = aP0_DBConnection;
      objbeforeconnect.context.SetSubmitInitialConfig(context);
      objbeforeconnect.initialize();
      ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objbeforeconnect);
      aP0_DBConnection=this.AV9DBConnection;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((beforeconnect)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw ;
      }
   }

   void executePrivate( )
   {
      // leeservidor supplies the server, user and password. get_sdtglobal supplies the global SDT
      // whose Base names the default database.
      new leeservidor(context ).execute( out  AV18servidor, out  AV19usuarioBD, out  AV17contraseniaBD, out  AV14retN) ;
      new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
      // The Id comparison is case-insensitive. DEFAULT uses the global Base, MASTER uses "master",
      // and TELLAVIO_MASTER keeps that name. Any other Id leaves AV8base empty, as initialize set
      // it.
      if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "DEFAULT") == 0 )
      {
         AV8base = AV16SdtGlobal.gxTpr_Base;
      }
      else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "MASTER") == 0 )
      {
         AV8base = "master";
      }
      else if ( StringUtil.StrCmp(StringUtil.Upper( AV9DBConnection.Id), "TELLAVIO_MASTER") == 0 )
      {
         AV8base = "TELLAVIO_MASTER";
      }
      AV9DBConnection.Connection.UserId = AV19usuarioBD;
      AV9DBConnection.Connection.UserPassword = AV17contraseniaBD;
      // For example, base "ventas" and server "db01" give "Database=ventas;Server=db01;".
      AV9DBConnection.Connection.Data = "Database=" + AV8base + ";" + "Server=" + AV18servidor + ";";
      AV9DBConnection.Connection.ShowPrompt = 2;
      // The blank-base check runs after the connection is configured, so the datastore still gets
      // an empty Database and the problem only appears as a message in GX_msglist.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
      {
         GX_msglist.addItem("Error en rutina BeforeConnect, base en blanco para datastore: " + AV9DBConnection.Id);
      }
      cleanup();
   }

   /// <summary>
   /// Same cleanup as leeini: connections close only when this procedure owns its context.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Starting AV8base empty is what sends unrecognised datastore ids to the blank-base message.
   /// </summary>
   public override void initialize( )
   {
      AV18servidor = "";
      AV19usuarioBD = "";
      AV17contraseniaBD = "";
      AV16SdtGlobal = new SdtsdtGlobal(context);
      AV8base = "";
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   short AV14retN ;
   string AV18servidor ;
   string AV19usuarioBD ;
   string AV17contraseniaBD ;
   string AV8base ;
   GxDataStore aP0_DBConnection ;
   GxDataStore AV9DBConnection ;
   SdtsdtGlobal AV16SdtGlobal ;
}

}
