/*
 * Holds the SQL cursors for a lookup of departments joined with their countries, plus several
 * queries on the country table by name or id. getCursors builds the definitions once and wraps
 * each in a ForEachCursor. getResults copies the current row's columns into the caller's
 * one-element typed arrays, chosen by cursor number. getDynamicStatement supplies the SQL for
 * cursor 2, whose definition holds the placeholder "scmdbuf" instead of a statement. The
 * definitions sit in a static field, so all instances share them.
 */
using GeneXus.Data;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Xml.Serialization;
using log4net;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Programs;
namespace GeneXus.Programs {
public class gx02r1__default : DataStoreHelperBase, IDataStoreHelper
{
public ICursor[] getCursors( )
{
 // The position of each definition in def is the cursor number used by getResults and
 // getDynamicStatement.
 cursorDefinitions();
 return new Cursor[] { new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4]), new ForEachCursor(def[5])};
}
/// <summary>
/// Each buf slot is a one-element array of the column's type. The second getString argument matches
/// the sizes declared in the ParDefs: 50 for PaiNom and 2 for PaiId.
/// </summary>
public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
 switch (cursor )
 {
       case 0 :
             ((string[]) buf[0])[0] = rslt.getString(1, 50);
             break;
       case 1 :
             ((string[]) buf[0])[0] = rslt.getString(1, 50);
             ((string[]) buf[1])[0] = rslt.getString(2, 2);
             break;
       // Cursor 2 returns four columns in SELECT order: PaiId, PaiNom, DptNom, and DptId read as a
       // short.
       case 2 :
             ((string[]) buf[0])[0] = rslt.getString(1, 2);
             ((string[]) buf[1])[0] = rslt.getString(2, 50);
             ((string[]) buf[2])[0] = rslt.getString(3, 30);
             ((short[]) buf[3])[0] = rslt.getShort(4);
             break;
       case 3 :
             ((string[]) buf[0])[0] = rslt.getString(1, 50);
             ((string[]) buf[1])[0] = rslt.getString(2, 2);
             break;
       case 4 :
             ((string[]) buf[0])[0] = rslt.getString(1, 50);
             ((string[]) buf[1])[0] = rslt.getString(2, 2);
             break;
       case 5 :
             ((string[]) buf[0])[0] = rslt.getString(1, 50);
             ((string[]) buf[1])[0] = rslt.getString(2, 2);
             break;
 }
}
/// <summary>
/// Builds the SQL for cursor 2 from the current filter values and returns it together with a flag
/// array. dynConstraints must hold five strings in this parameter order.
/// </summary>
protected Object[] conditional_H00134( IGxContext context ,
                                       string AV6comenzando ,
                                       string A1116DptNom ,
                                       string AV12terminando ,
                                       string A1113PaiId ,
                                       string AV8PaiId )
{
 StringBuilder sWhereString = new StringBuilder();
 String scmdbuf;
 short[] GXv_int2 = new short[3] ;
 scmdbuf = "SELECT T1.[PaiId], T2.[PaiNom], T1.[DptNom], T1.[DptId] FROM ([Departam] T1 WITH (NOLOCK) INNER JOIN [Pais] T2 WITH (NOLOCK) ON T2.[PaiId] = T1.[PaiId])";
 // The country filter is always added and matches every row when the id is empty. The id appears
 // twice, which is why prmH00134 lists @AV8PaiId twice.
 AddWhere(sWhereString, "(T1.[PaiId] = @AV8PaiId or (@AV8PaiId = ''))");
 // The name filter is added only when AV6comenzando is non-blank after trailing spaces are
 // trimmed; its pattern is bound from @lV12terminando.
 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6comenzando)) )
 {
    AddWhere(sWhereString, "(T1.[DptNom] like @lV12terminando)");
 }
 else
 {
    // Index 2 lines up with the third ParDef of prmH00134, the like pattern, and is set to 1 only
    // when that clause is left out.
    GXv_int2[2] = 1 ;
 }
 // Example: with a blank AV6comenzando, only the country condition follows the join, and then
 // comes ORDER BY T1.[PaiId], T1.[DptNom].
 scmdbuf = scmdbuf + sWhereString;
 scmdbuf = scmdbuf + " ORDER BY T1.[PaiId], T1.[DptNom]";
 return new Object[] { scmdbuf, GXv_int2 } ;
}

/// <summary>
/// Only cursor 2 has a dynamic statement; every other cursor number falls through to the base
/// class.
/// </summary>
public override Object [] getDynamicStatement( int cursor ,
                                               IGxContext context ,
                                               Object [] dynConstraints )
{
 switch ( cursor )
 {
       case 2 :
             return conditional_H00134(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
 }
 return base.getDynamicStatement(cursor, context, dynConstraints);
}

private static CursorDef[] def;
private void cursorDefinitions( )
{
 // Built on the first call only; later calls and other instances reuse the static array.
 if ( def == null )
 {
  Object[] prmH00132;
  prmH00132 = new Object[] {
  new ParDef("@l1114PaiNom",GXType.NVarChar,50,0)
  };
  Object[] prmH00133;
  prmH00133 = new Object[] {
  new ParDef("@PaiNom",GXType.NVarChar,50,0)
  };
  Object[] prmH00135;
  prmH00135 = new Object[] {
  new ParDef("@PaiNom",GXType.NVarChar,50,0)
  };
  Object[] prmH00136;
  prmH00136 = new Object[] {
  new ParDef("@AV8PaiId",GXType.NVarChar,2,0)
  };
  Object[] prmH00137;
  prmH00137 = new Object[] {
  new ParDef("@PaiNom",GXType.NVarChar,50,0)
  };
  Object[] prmH00134;
  prmH00134 = new Object[] {
  new ParDef("@AV8PaiId",GXType.NVarChar,2,0) ,
  new ParDef("@AV8PaiId",GXType.NVarChar,2,0) ,
  new ParDef("@lV12terminando",GXType.NVarChar,40,0)
  };
  // Cursors 0, 1, 3, 4 and 5 carry fixed SQL. H00132 returns at most five distinct country names
  // that match a pattern, comparing in upper case. H00134's text "scmdbuf" is replaced through
  // getDynamicStatement.
  def= new CursorDef[] {
      new CursorDef("H00132", "SELECT DISTINCT TOP 5 [PaiNom] FROM [Pais] WITH (NOLOCK) WHERE UPPER([PaiNom]) like UPPER(@l1114PaiNom) ORDER BY [PaiNom] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00132,0,GxCacheFrequency.OFF,true,false )
     ,new CursorDef("H00133", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00133,0,GxCacheFrequency.OFF,true,false )
     ,new CursorDef("H00134", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00134,100,GxCacheFrequency.OFF,true,false )
     ,new CursorDef("H00135", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00135,0,GxCacheFrequency.OFF,true,false )
     ,new CursorDef("H00136", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @AV8PaiId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00136,0,GxCacheFrequency.OFF,true,false )
     ,new CursorDef("H00137", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @PaiNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00137,0,GxCacheFrequency.OFF,true,false )
  };
 }
}

/// <summary>
/// Binding goes straight to the base helper, with no handling per cursor here.
/// </summary>
void IDataStoreHelper.setParameters( int cursor ,
                        IFieldSetter stmt ,
                        Object[] parms )
{
	base.setParameters(cursor, stmt, parms);
}

}

}
