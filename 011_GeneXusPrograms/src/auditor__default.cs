/*
 * Describes to the data layer three reads, over tasks, audit lines and users, and copies each
 * result row into the caller's buffers. getCursors builds the definitions into the static def and
 * wraps each in a ForEachCursor. getResults copies a row's columns into the one-element arrays the
 * caller gave for that cursor. getDynamicStatement builds the SQL of cursor 1 per call from the
 * filter values.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.WebControls;
using GeneXus.Security;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
namespace GeneXus.Programs
{
	#pragma warning disable 219
	public class auditor__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static and built only while null, so all instances share one set of definitions.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00812;
				prmH00812 = new Object[] {
				};
				Object[] prmH00814;
				prmH00814 = new Object[] {
				};
				Object[] prmH00813;
				// The order follows the @ names in the WHERE text of conditional_H00813; the task
				// and user values each appear twice, once for the comparison and once for the test
				// that turns it off.
				prmH00813 = new Object[] {
				new ParDef("@AV15Tareas",GXType.Int16,3,0) ,
				new ParDef("@AV15Tareas",GXType.Int16,3,0) ,
				new ParDef("@lV6AudDesc2",GXType.NVarChar,200,0) ,
				new ParDef("@AV6AudDesc2",GXType.NVarChar,200,0) ,
				new ParDef("@AV16UsuNombre",GXType.NVarChar,20,0) ,
				new ParDef("@AV16UsuNombre",GXType.NVarChar,20,0) ,
				new ParDef("@AV11Fecha",GXType.Date,8,0)
				};
				// Cursor 1 carries no fixed statement here; its text comes from
				// getDynamicStatement.
				def= new CursorDef[] {
					new CursorDef("H00812", "SELECT [TarCodigo], [TarDescrip] FROM [Tareas] WITH (NOLOCK) ORDER BY [TarDescrip] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00812,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("H00813", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00813,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("H00814", "SELECT [UsuNombre] FROM [Usuarios] WITH (NOLOCK) ORDER BY [UsuNombre] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00814,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((String[]) buf[1])[0] = rslt.getString(2, 50);
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							break;
						// Column numbers follow the SELECT list of conditional_H00813; line and
						// entry numbers have no null flag, so buf[8] and buf[9] stand alone while
						// the other columns come as value and flag pairs.
						case 1 :
							((String[]) buf[0])[0] = rslt.getString(1, 20);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((String[]) buf[2])[0] = rslt.getString(2, 200);
							((bool[]) buf[3])[0] = rslt.wasNull(2);
							((short[]) buf[4])[0] = rslt.getShort(3);
							((bool[]) buf[5])[0] = rslt.wasNull(3);
							((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
							((bool[]) buf[7])[0] = rslt.wasNull(4);
							((short[]) buf[8])[0] = rslt.getShort(5);
							((long[]) buf[9])[0] = rslt.getLong(6);
							((String[]) buf[10])[0] = rslt.getString(7, 8);
							((bool[]) buf[11])[0] = rslt.wasNull(7);
							((String[]) buf[12])[0] = rslt.getString(8, 50);
							((bool[]) buf[13])[0] = rslt.wasNull(8);
							break;
						case 2 :
							((String[]) buf[0])[0] = rslt.getString(1, 20);
							break;
			}
		}

		/// <summary>
		/// Only cursor 1 is built here; any other cursor falls back to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object[] dynConstraints )
		{
			switch ( cursor )
			{
						case 1 :
						// dynConstraints arrive in the order arrptauditoria gives to dynParam:
						// from date, line date, task code, task filter, description, description
						// pattern, user name, user filter.
						return conditional_H00813(context, (DateTime)dynConstraints[0], (DateTime)dynConstraints[1], (short)dynConstraints[2], (short)dynConstraints[3], (String)dynConstraints[4], (String)dynConstraints[5], (String)dynConstraints[6], (String)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

 protected Object[] conditional_H00813( IGxContext context ,
                                        DateTime AV11Fecha ,
                                        DateTime A77AudFecha ,
                                        short A80TarCodigo ,
                                        short AV15Tareas ,
                                        String A16AudDescrip ,
                                        String AV6AudDesc2 ,
                                        String A79UsuNombre ,
                                        String AV16UsuNombre )
 {
  System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
  String scmdbuf;
  short[] GXv_int1 = new short[7];
  Object[] GXv_Object2 = new Object[2];
  scmdbuf = "SELECT T1.[UsuNombre], T1.[AudDescrip], T1.[TarCodigo], T1.[AudFecha], T1.[AudLinea], T1.[AudCorrela], T1.[AudHora], T2.[TarDescrip] FROM ([Auditori] T1 WITH (NOLOCK) LEFT JOIN [Tareas] T2 WITH (NOLOCK) ON T2.[TarCodigo] = T1.[TarCodigo])";
  // The task, description and user conditions are always in the statement and switch themselves
  // off in SQL: task 0, an empty pattern or an empty user name makes the OR true.
  AddWhere(sWhereString, "(T1.[TarCodigo] = @AV15Tareas or (@AV15Tareas = convert(int, 0)))");
  AddWhere(sWhereString, "(UPPER(T1.[AudDescrip]) like UPPER(@lV6AudDesc2) or (@AV6AudDesc2 = ''))");
  // Both sides are trimmed and upper-cased, so " admin " finds "ADMIN".
  AddWhere(sWhereString, "(UPPER(RTRIM(LTRIM(T1.[UsuNombre]))) = UPPER(RTRIM(LTRIM(@AV16UsuNombre))) or (@AV16UsuNombre = ''))");
  // The from-date condition is the only one left out entirely, when the date is DateTime.MinValue.
  if ( ! (DateTime.MinValue==AV11Fecha) )
  {
    AddWhere(sWhereString, "(T1.[AudFecha] >= @AV11Fecha)");
  }
  else
  {
    // When the date condition is absent, the seventh entry of the returned flag array, for
    // @AV11Fecha, is set; that value is still among the seven bound.
    GXv_int1[6] = 1;
  }
  scmdbuf += sWhereString;
  // Lines come grouped by entry number, in line order within each entry.
  scmdbuf += " ORDER BY T1.[AudCorrela], T1.[AudLinea]";
  GXv_Object2[0] = scmdbuf;
  GXv_Object2[1] = GXv_int1;
  return GXv_Object2 ;
 }

	}

}
