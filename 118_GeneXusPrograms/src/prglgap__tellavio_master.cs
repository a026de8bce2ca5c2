/*
 * Defines the SQL for one table, U, in the TELLAVIO_MASTER data store: read the row with a given
 * UClave, read the rows whose UClave sorts after a given value, update UData by key, and insert a
 * new key and data pair. getCursors first makes sure the static definitions exist, then wraps them
 * so that positions 0 and 1 are read cursors and 2 and 3 are write cursors. getResults copies the
 * two columns of the read cursors into the caller's buffers by cursor index. The cursor indexes
 * that callers use must stay in step with the order of the def array.
 */
namespace GeneXus.Programs {
	using System;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Objects;
	using GeneXus.Metadata;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.ADO;
	[XmlSerializerFormat]
	public class prglgap__tellavio_master : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper{
		public prglgap__tellavio_master ()
		{
		}

		/// <summary>
		/// Shared by every instance and built only on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors;
			cursors = new Cursor[4];
			// Array positions must match the def order: 0 and 1 are the SELECTs, 2 the UPDATE and
			// 3 the INSERT.
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new UpdateCursor(def[2]);
			cursors[3] = new UpdateCursor(def[3]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003X2 ;
				prmP003X2 = new Object[] {
				new ParDef("@AV13UClave",GeneXus.Data.GXType.NChar,50,0)
				} ;
				Object[] prmP003X3 ;
				prmP003X3 = new Object[] {
				new ParDef("@AV13UClave",GeneXus.Data.GXType.NChar,50,0)
				} ;
				Object[] prmP003X4 ;
				prmP003X4 = new Object[] {
				new ParDef("@UData",GeneXus.Data.GXType.NChar,500,0) ,
				new ParDef("@AV13UClave",GeneXus.Data.GXType.NChar,50,0)
				} ;
				Object[] prmP003X5 ;
				prmP003X5 = new Object[] {
				new ParDef("@UClave",GeneXus.Data.GXType.NChar,50,0) ,
				new ParDef("@UData",GeneXus.Data.GXType.NChar,500,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P003X2", "SELECT [UClave], [UData] FROM [TELLAVIO_MASTER]..[U] WITH (NOLOCK) WHERE [UClave] = @AV13UClave ORDER BY [UClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003X2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003X3", "SELECT [UClave], [UData] FROM [TELLAVIO_MASTER]..[U] WITH (NOLOCK) WHERE [UClave] > @AV13UClave ORDER BY [UClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003X3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P003X4", "UPDATE [TELLAVIO_MASTER]..[U] SET [UData]=@UData  WHERE [UClave] = @AV13UClave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003X4)
					,new CursorDef("P003X5", "INSERT INTO [TELLAVIO_MASTER]..[U]([UClave], [UData]) VALUES(@UClave, @UData)", GxErrorMask.GX_NOMASK,prmP003X5)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is UClave and column 2 is UData; the lengths 50 and 500 match the
				// parameter definitions.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((string[]) buf[1])[0] = rslt.getString(2, 500);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((string[]) buf[1])[0] = rslt.getString(2, 500);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

  }

}
