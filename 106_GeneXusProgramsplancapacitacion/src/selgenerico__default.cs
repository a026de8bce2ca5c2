/*
 * Builds the two SQL Server statements of the selgenerico page on each call and copies their rows
 * into the page's buffers. getDynamicStatement passes the typed pattern to the conditional_ method
 * for the cursor number. It returns that method's SQL together with a one-slot flag that is 1 when
 * @lV13terminando does not appear in the text.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The cursors of selgenerico: H009H2 the external trainers (CapaExt) whose description is like
   /// the pattern typed, by description; H009H3 the active employees (Funciona) whose name is like it,
   /// by name. An empty pattern leaves its condition out.
   /// </summary>
   public class selgenerico__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// With a blank pattern AddWhere is never called, so the SQL has no WHERE clause and returns
      /// every CapaExt row, and the flag is 1. Example: "   " trims to empty and gives SELECT
      /// [CapaDesc], [CapaId] FROM [CapaExt] WITH (NOLOCK) ORDER BY [CapaDesc].
      /// </summary>
      protected Object[] conditional_H009H2( IGxContext context ,
                                             string AV13terminando )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[1];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [CapaDesc], [CapaId] FROM [CapaExt] WITH (NOLOCK)";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13terminando)) )
         {
            AddWhere(sWhereString, "([CapaDesc] like @lV13terminando)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         scmdbuf = scmdbuf + sWhereString + " ORDER BY [CapaDesc]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      protected Object[] conditional_H009H3( IGxContext context ,
                                             string AV13terminando )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[1];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [FunApeNom], [FunActEgr], [FunId] FROM [Funciona] WITH (NOLOCK)";
         // Always added, so even a blank pattern limits the list to rows whose FunActEgr is 'A'.
         AddWhere(sWhereString, "([FunActEgr] = 'A')");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13terminando)) )
         {
            AddWhere(sWhereString, "([FunApeNom] like @lV13terminando)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         scmdbuf = scmdbuf + sWhereString + " ORDER BY [FunApeNom]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Cursor 0 is H009H2 and cursor 1 is H009H3, matching their positions in def and in
         // getCursors. dynConstraints[0] must be a string or the cast throws.
         switch ( cursor )
         {
               case 0 :
                  return conditional_H009H2(context, (string)dynConstraints[0] );
               case 1 :
                  return conditional_H009H3(context, (string)dynConstraints[0] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH009H2 = new Object[] {
          new ParDef("@lV13terminando",GXType.Char,30,0)
          };
          Object[] prmH009H3 = new Object[] {
          new ParDef("@lV13terminando",GXType.Char,30,0)
          };
          // Both definitions take the single pattern parameter declared in their ParDef arrays;
          // their SQL text comes from the conditional_ methods.
          def= new CursorDef[] {
              new CursorDef("H009H2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009H2,11, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H009H3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009H3,11, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of each typed array in buf, using the same cursor number
    /// that getDynamicStatement used.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                return;
             // FunActEgr is followed by its null flag in slot 2, which puts FunId in slot 3.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 1) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((int[]) buf[3])[0] = rslt.getInt(3) ;
                return;
       }
    }

 }

}
