/*
 * Inserts one row into table EdFunCap that links an employee id to a training-plan header id and
 * line id, and records whether the insert went through. The caller sets the three id properties,
 * calls Insert, then reads Success. SdtEdFunCap__default supplies the single INSERT statement as
 * cursor 0, which is built once and shared by all instances.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
	/// <summary>
	/// An employee enrolled in a line of a training plan (table EdFunCap), as genanolegajo registers the
	/// attendees of a plan's line: Insert adds the row and Success tells whether it was added.
	/// </summary>
	public partial class SdtEdFunCap : GxSilentTrnSdt
	{
		public SdtEdFunCap( )
		{
			/* Constructor for serialization */
		}

		public SdtEdFunCap( IGxContext context ) : base(context)
		{
		}

		public void Insert( )
		{
			// Each call builds a fresh provider, so nothing stays open between inserts. The values
			// go in the order FunId, CapaCabId, CapaLinId, which must match the parameter order
			// declared in cursorDefinitions.
			IDataStoreProvider pr_default = new DataStoreProvider(context, new SdtEdFunCap__default(), new Object[][] { new Object[] {} });
			/* Using cursor EDFUNCAP1 */
			pr_default.execute(0, new Object[] {gxTv_SdtEdFunCap_Funid, gxTv_SdtEdFunCap_Capacabid, gxTv_SdtEdFunCap_Capalinid});
			// Success is true unless the cursor reports status 1. Before Insert runs, it keeps the
			// bool default of false.
			gxTv_SdtEdFunCap_Success = (pr_default.getStatus(0) != 1);
			pr_default.close(0);
		}

		public bool Success( )
		{
			return gxTv_SdtEdFunCap_Success ;
		}

		public int gxTpr_Funid
		{
			get {
				return gxTv_SdtEdFunCap_Funid ;
			}

			set {
				gxTv_SdtEdFunCap_Funid = value;
			}

		}

		public long gxTpr_Capacabid
		{
			get {
				return gxTv_SdtEdFunCap_Capacabid ;
			}

			set {
				gxTv_SdtEdFunCap_Capacabid = value;
			}

		}

		public long gxTpr_Capalinid
		{
			get {
				return gxTv_SdtEdFunCap_Capalinid ;
			}

			set {
				gxTv_SdtEdFunCap_Capalinid = value;
			}

		}

		protected int gxTv_SdtEdFunCap_Funid ;
		protected long gxTv_SdtEdFunCap_Capacabid ;
		protected long gxTv_SdtEdFunCap_Capalinid ;
		protected bool gxTv_SdtEdFunCap_Success ;
	}

	public class SdtEdFunCap__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the statement and its parameter list are built on the first call
			// and reused by every later helper.
			if ( def == null )
			{
				Object[] prmEDFUNCAP1;
				prmEDFUNCAP1 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
				new ParDef("@CapaLinId",GXType.Decimal,10,0)
				};
				def= new CursorDef[] {
				    new CursorDef("EDFUNCAP1", "INSERT INTO [EdFunCap]([FunId], [CapaCabId], [CapaLinId]) VALUES(@FunId, @CapaCabId, @CapaLinId)", GxErrorMask.GX_NOMASK,prmEDFUNCAP1)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

	}

}
