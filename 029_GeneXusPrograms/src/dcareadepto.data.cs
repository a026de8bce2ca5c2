/*
 * Sets up the data side of the area-and-department page. initialize empties its strings, creates
 * the two grids, and binds one-element buffers to eight queries, which dcareadepto__default
 * defines. Six of the queries are fixed statements over DCArea and DCDepart. The paged area list
 * (cursor 2) and its row count (cursor 3) are built per call by getDynamicStatement, which adds a
 * description filter only when the comenzando text is not blank. getResults copies each fetched
 * row into the buffers registered for that cursor index.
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
      /// Must run before any cursor executes, because it creates pr_default and the arrays the
      /// cursors fill.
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
         H00632_A1315DCArId = new short[1] ;
         H00632_A1316DCArDesc = new string[] {""} ;
         H00633_A1315DCArId = new short[1] ;
         H00633_A1316DCArDesc = new string[] {""} ;
         // lV10terminando is the value bound to @lV10terminando in the two filtered queries.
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
         // The inner arrays are matched by position to cursor indexes 0 to 7, and within each one
         // to the getResults slots. H00634 lists the description before the number because its
         // SELECT does.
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
         // Both the department number and the department description edits start disabled.
         edtavDcdepid_Enabled = 0;
         edtavDcdepdesc_Enabled = 0;
      }

   }

   /// <summary>
   /// Its cursor indexes follow the order of def, and getDynamicStatement supplies the SQL for
   /// indexes 2 and 3.
   /// </summary>
   public class dcareadepto__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected object[] conditional_H00634(IGxContext context, string AV5comenzando ,
                                            string A1316DCArDesc ,
                                            string AV10terminando )
      {
         // A fresh builder is used on each call, so no filter carries over from one request to the
         // next.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Holds one flag per parameter of H00634, five as in prmH00634. Index 0 is set to 1 when
         // the statement leaves out @lV10terminando.
         short[] GXv_int3 = new short[5];
         Object[] GXv_Object4 = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         sSelectString = " [DCArDesc], [DCArId]";
         sFromString = " FROM [DCArea] WITH (NOLOCK)";
         sOrderString = "";
         // A null, empty or all-blank comenzando adds no WHERE clause, so every area is listed.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV5comenzando))) )
         {
            AddWhere(sWhereString, "([DCArDesc] like @lV10terminando)");
         }
         else
         {
            GXv_int3[0] = 1;
         }
         // Row numbers are given in description order, so the pages follow alphabetical order.
         sOrderString = sOrderString + " ORDER BY [DCArDesc]";
         // Rows are numbered inside the derived table, then cut to the range @GXPagingFrom2 to
         // @GXPagingTo2. When To is below From, the upper limit becomes the largest bigint. So
         // From 11 and To 20 give rows 11 to 20, while From 11 and To 0 give row 11 onward.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
         // Asks SQL Server to plan for returning the first 11 rows quickly.
         scmdbuf += " OPTION (FAST 11)";
         // Returns the SQL text together with the parameter flags; getDynamicStatement hands this
         // pair on unchanged.
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// The count uses the same filter rule as H00634, so the total matches the rows the paged
      /// query can return.
      /// </summary>
      protected object[] conditional_H00635(IGxContext context, string AV5comenzando ,
                                            string A1316DCArDesc ,
                                            string AV10terminando )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int5 = new short[1];
         Object[] GXv_Object6 = new Object[2];
         // No ORDER BY and no paging are needed for a count.
         scmdbuf = "SELECT COUNT(*) FROM [DCArea] WITH (NOLOCK)";
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV5comenzando))) )
         {
            AddWhere(sWhereString, "([DCArDesc] like @lV10terminando)");
         }
         else
         {
            GXv_int5[0] = 1;
         }
         // An empty builder appends nothing, which leaves the count of all areas.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// dynConstraints holds comenzando, the description and terminando, in that order; only the
      /// first one decides whether the filter is added.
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
         // Every other cursor uses the fixed SQL from def.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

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
    /// Static and built once, by the first call that finds it null.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
         if ( def == null )
         {
            Object[] prmGrdareas;
            prmGrdareas = new Object[] {
            };
            Object[] prmH00633;
            prmH00633 = new Object[] {
            };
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
            // Five parameters: the description filter, then the paging bounds twice, as the flags
            // array in conditional_H00634 expects.
            Object[] prmH00634;
            prmH00634 = new Object[] {
            new ParDef("@lV10terminando",GXType.NVarChar,40,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH00635;
            prmH00635 = new Object[] {
            new ParDef("@lV10terminando",GXType.NVarChar,40,0)
            };
            // H00634 and H00635 get their SQL at run time from getDynamicStatement, not from the
            // text given here. H00636 lists the departments of one area by description, and the
            // other four list every area by description.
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
      /// Each case fills slots in SELECT order; case 3 reads the row count as a long.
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
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  break;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  break;
               // Department rows fill the area number, the department number and the 40-character
               // description, in that order.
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

}
