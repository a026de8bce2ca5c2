/*
 * Carries an enrolment's non-key values, the values as last read (_Z) and the date null flags (_N)
 * between a caller and edfuncap_bc. Only the setters of the seven current values call SetDirty, so
 * only those seven can be picked up by UpdateDirties; Mode, _Z and _N are plain fields.
 * edfuncap_bc.VarsToRow180 and RowToVars180 read and write every property here.
 * edfuncap_bc.UpdateImpl loads a fresh copy by key and calls UpdateDirties on that copy before
 * saving it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
	/// <summary>
	/// What edfuncap_bc (the enrolment of an employee in a plan's line as a business component) asks of
	/// SdtEdFunCap: its mode, the plan's and course's values it shows, the copies of the values as read
	/// (_Z), the null flags (_N), and its silent transaction.
	/// </summary>
	public partial class SdtEdFunCap
	{
		/// <summary>
		/// Builds the silent transaction on this SDT's context. initialize must run before the
		/// transaction is used, because it creates the data store provider and the cursor buffers
		/// the transaction reads.
		/// </summary>
		protected override IGxSilentTrn CreateTransaction( )
		{
			edfuncap_bc trn = new edfuncap_bc(context);
			trn.initialize();
			return trn;
		}

		/// <summary>Takes the values that were given to the other SDT.</summary>
		public void UpdateDirties( SdtEdFunCap sdt )
		{
			// A field is copied only when sdt marks it dirty; the others keep the values this
			// object holds. Keys, _Z and _N values are never copied. Example: if only gxTpr_Curnom
			// was set on sdt, only Curnom changes here.
			if ( sdt.IsDirty("Curid") )
			{
				gxTpr_Curid = sdt.gxTpr_Curid;
			}
			if ( sdt.IsDirty("Capacabnom") )
			{
				gxTpr_Capacabnom = sdt.gxTpr_Capacabnom;
			}
			if ( sdt.IsDirty("Capafecini") )
			{
				gxTpr_Capafecini = sdt.gxTpr_Capafecini;
			}
			if ( sdt.IsDirty("Capafecfin") )
			{
				gxTpr_Capafecfin = sdt.gxTpr_Capafecfin;
			}
			if ( sdt.IsDirty("Curnom") )
			{
				gxTpr_Curnom = sdt.gxTpr_Curnom;
			}
			if ( sdt.IsDirty("Curmodalidad") )
			{
				gxTpr_Curmodalidad = sdt.gxTpr_Curmodalidad;
			}
			if ( sdt.IsDirty("Curinterno") )
			{
				gxTpr_Curinterno = sdt.gxTpr_Curinterno;
			}
		}

		/// <summary>
		/// Setting Mode marks nothing dirty. edfuncap_bc reads it back in GetMode and RowToVars180.
		/// </summary>
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtEdFunCap_Mode ;
			}

			set {
				gxTv_SdtEdFunCap_Mode = value;
			}

		}

		public long gxTpr_Curid
		{
			get {
				return gxTv_SdtEdFunCap_Curid ;
			}

			set {
				// SetDirty runs on every assignment, even one that stores the same value. As a
				// result VarsToRow180, which sets all seven of these properties, leaves all seven
				// dirty.
				SetDirty("Curid");
				gxTv_SdtEdFunCap_Curid = value;
			}

		}

		public string gxTpr_Capacabnom
		{
			get {
				return gxTv_SdtEdFunCap_Capacabnom ;
			}

			set {
				SetDirty("Capacabnom");
				gxTv_SdtEdFunCap_Capacabnom = value;
			}

		}

		public DateTime gxTpr_Capafecini
		{
			get {
				return gxTv_SdtEdFunCap_Capafecini ;
			}

			set {
				SetDirty("Capafecini");
				gxTv_SdtEdFunCap_Capafecini = value;
			}

		}

		public DateTime gxTpr_Capafecfin
		{
			get {
				return gxTv_SdtEdFunCap_Capafecfin ;
			}

			set {
				SetDirty("Capafecfin");
				gxTv_SdtEdFunCap_Capafecfin = value;
			}

		}

		public string gxTpr_Curnom
		{
			get {
				return gxTv_SdtEdFunCap_Curnom ;
			}

			set {
				SetDirty("Curnom");
				gxTv_SdtEdFunCap_Curnom = value;
			}

		}

		public string gxTpr_Curmodalidad
		{
			get {
				return gxTv_SdtEdFunCap_Curmodalidad ;
			}

			set {
				SetDirty("Curmodalidad");
				gxTv_SdtEdFunCap_Curmodalidad = value;
			}

		}

		public bool gxTpr_Curinterno
		{
			get {
				return gxTv_SdtEdFunCap_Curinterno ;
			}

			set {
				SetDirty("Curinterno");
				gxTv_SdtEdFunCap_Curinterno = value;
			}

		}

		/// <summary>
		/// edfuncap_bc.RowToVars180 copies the _Z values back into its Z fields. A caller that
		/// edits the _Z keys therefore changes what SaveImpl and Check compare the current keys
		/// against.
		/// </summary>
		public int gxTpr_Funid_Z
		{
			get {
				return gxTv_SdtEdFunCap_Funid_Z ;
			}

			set {
				gxTv_SdtEdFunCap_Funid_Z = value;
			}

		}

		public long gxTpr_Capacabid_Z
		{
			get {
				return gxTv_SdtEdFunCap_Capacabid_Z ;
			}

			set {
				gxTv_SdtEdFunCap_Capacabid_Z = value;
			}

		}

		public long gxTpr_Curid_Z
		{
			get {
				return gxTv_SdtEdFunCap_Curid_Z ;
			}

			set {
				gxTv_SdtEdFunCap_Curid_Z = value;
			}

		}

		public long gxTpr_Capalinid_Z
		{
			get {
				return gxTv_SdtEdFunCap_Capalinid_Z ;
			}

			set {
				gxTv_SdtEdFunCap_Capalinid_Z = value;
			}

		}

		public string gxTpr_Capacabnom_Z
		{
			get {
				return gxTv_SdtEdFunCap_Capacabnom_Z ;
			}

			set {
				gxTv_SdtEdFunCap_Capacabnom_Z = value;
			}

		}

		public DateTime gxTpr_Capafecini_Z
		{
			get {
				return gxTv_SdtEdFunCap_Capafecini_Z ;
			}

			set {
				gxTv_SdtEdFunCap_Capafecini_Z = value;
			}

		}

		public DateTime gxTpr_Capafecfin_Z
		{
			get {
				return gxTv_SdtEdFunCap_Capafecfin_Z ;
			}

			set {
				gxTv_SdtEdFunCap_Capafecfin_Z = value;
			}

		}

		public string gxTpr_Curnom_Z
		{
			get {
				return gxTv_SdtEdFunCap_Curnom_Z ;
			}

			set {
				gxTv_SdtEdFunCap_Curnom_Z = value;
			}

		}

		public string gxTpr_Curmodalidad_Z
		{
			get {
				return gxTv_SdtEdFunCap_Curmodalidad_Z ;
			}

			set {
				gxTv_SdtEdFunCap_Curmodalidad_Z = value;
			}

		}

		public bool gxTpr_Curinterno_Z
		{
			get {
				return gxTv_SdtEdFunCap_Curinterno_Z ;
			}

			set {
				gxTv_SdtEdFunCap_Curinterno_Z = value;
			}

		}

		/// <summary>
		/// The flag is a short: edfuncap_bc writes 1 for a null date and 0 otherwise, and reads any
		/// nonzero value back as null.
		/// </summary>
		public short gxTpr_Capafecini_N
		{
			get {
				return gxTv_SdtEdFunCap_Capafecini_N ;
			}

			set {
				gxTv_SdtEdFunCap_Capafecini_N = value;
			}

		}

		public short gxTpr_Capafecfin_N
		{
			get {
				return gxTv_SdtEdFunCap_Capafecfin_N ;
			}

			set {
				gxTv_SdtEdFunCap_Capafecfin_N = value;
			}

		}

		/// <summary>
		/// Strings start empty and dates start at DateTime.MinValue, so a new SDT passes no null
		/// strings to the transaction. edfuncap_bc.SetSDT turns an empty Mode into INS.
		/// </summary>
		protected string gxTv_SdtEdFunCap_Mode = "" ;
		protected long gxTv_SdtEdFunCap_Curid ;
		protected string gxTv_SdtEdFunCap_Capacabnom = "" ;
		protected DateTime gxTv_SdtEdFunCap_Capafecini = DateTime.MinValue ;
		protected DateTime gxTv_SdtEdFunCap_Capafecfin = DateTime.MinValue ;
		protected string gxTv_SdtEdFunCap_Curnom = "" ;
		protected string gxTv_SdtEdFunCap_Curmodalidad = "" ;
		protected bool gxTv_SdtEdFunCap_Curinterno ;
		protected int gxTv_SdtEdFunCap_Funid_Z ;
		protected long gxTv_SdtEdFunCap_Capacabid_Z ;
		protected long gxTv_SdtEdFunCap_Curid_Z ;
		protected long gxTv_SdtEdFunCap_Capalinid_Z ;
		protected string gxTv_SdtEdFunCap_Capacabnom_Z = "" ;
		protected DateTime gxTv_SdtEdFunCap_Capafecini_Z = DateTime.MinValue ;
		protected DateTime gxTv_SdtEdFunCap_Capafecfin_Z = DateTime.MinValue ;
		protected string gxTv_SdtEdFunCap_Curnom_Z = "" ;
		protected string gxTv_SdtEdFunCap_Curmodalidad_Z = "" ;
		protected bool gxTv_SdtEdFunCap_Curinterno_Z ;
		protected short gxTv_SdtEdFunCap_Capafecini_N ;
		protected short gxTv_SdtEdFunCap_Capafecfin_N ;
	}

}
