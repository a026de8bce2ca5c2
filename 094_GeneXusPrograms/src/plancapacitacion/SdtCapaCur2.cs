/*
 * Keeps one row as protected fields exposed through gxTpr_ properties, and delegates database work
 * to a capacur2_bc that CreateTransaction makes and initializes. The row is identified by two
 * keys, the course id and the document id, which Load passes in that order. Each value setter
 * records its name with SetDirty before storing the value. UpdateDirties reads those marks on
 * another instance and copies only what was set there.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
	/// <summary>
	/// A course's document (CapaCur2) as a business component: the course and document number, the
	/// course's name, the document's name, folder, origin ("I" imported) and the times it was created
	/// and last changed, with the null flags (_N), the copies of the values as read (_Z) and the mode.
	/// Its work is done by capacur2_bc.
	/// </summary>
	public class SdtCapaCur2 : GxSilentTrnSdt
	{
		/// <summary>
		/// The parameterless form runs the base constructor without a context. Both constructors
		/// set the same start values. The long and short keys and their _Z copies are never
		/// assigned, so they start at 0.
		/// </summary>
		public SdtCapaCur2( )
		{
			/* Constructor for serialization */
			gxTv_SdtCapaCur2_Mode = "";
			gxTv_SdtCapaCur2_Curnom = "";
			gxTv_SdtCapaCur2_Curnomdoc = "";
			gxTv_SdtCapaCur2_Curdocruta = "";
			gxTv_SdtCapaCur2_Cur2origen = "";
			gxTv_SdtCapaCur2_Cur2feccreacion = DateTime.MinValue;
			gxTv_SdtCapaCur2_Cur2fecultmodif = DateTime.MinValue;
			gxTv_SdtCapaCur2_Curnom_Z = "";
			gxTv_SdtCapaCur2_Curnomdoc_Z = "";
			gxTv_SdtCapaCur2_Curdocruta_Z = "";
			gxTv_SdtCapaCur2_Cur2origen_Z = "";
			gxTv_SdtCapaCur2_Cur2feccreacion_Z = DateTime.MinValue;
			gxTv_SdtCapaCur2_Cur2fecultmodif_Z = DateTime.MinValue;
		}

		/// <summary>
		/// Sets the same start values as the serialization constructor, and passes the context to
		/// the base class.
		/// </summary>
		public SdtCapaCur2( IGxContext context ) : base(context)
		{
			gxTv_SdtCapaCur2_Mode = "";
			gxTv_SdtCapaCur2_Curnom = "";
			gxTv_SdtCapaCur2_Curnomdoc = "";
			gxTv_SdtCapaCur2_Curdocruta = "";
			gxTv_SdtCapaCur2_Cur2origen = "";
			gxTv_SdtCapaCur2_Cur2feccreacion = DateTime.MinValue;
			gxTv_SdtCapaCur2_Cur2fecultmodif = DateTime.MinValue;
			gxTv_SdtCapaCur2_Curnom_Z = "";
			gxTv_SdtCapaCur2_Curnomdoc_Z = "";
			gxTv_SdtCapaCur2_Curdocruta_Z = "";
			gxTv_SdtCapaCur2_Cur2origen_Z = "";
			gxTv_SdtCapaCur2_Cur2feccreacion_Z = DateTime.MinValue;
			gxTv_SdtCapaCur2_Cur2fecultmodif_Z = DateTime.MinValue;
		}

		/// <summary>
		/// Creates capacur2_bc with this object's context and calls initialize on it before
		/// returning it.
		/// </summary>
		protected override IGxSilentTrn CreateTransaction( )
		{
			capacur2_bc trn = new capacur2_bc(context);
			trn.initialize();
			return trn;
		}

		/// <summary>
		/// The array order, CurId then CurDocId, matches the key parameters of the SELECT
		/// statements in capacur2_bc__default. Swapping the arguments looks up a different row, or
		/// none. For example, Load(15, 2) sends {15L, (short)2}.
		/// </summary>
		public void Load( long AV1502CurId ,
		                  short AV1509CurDocId )
		{
			getTransaction().LoadKey(new Object[] {(long)AV1502CurId,(short)AV1509CurDocId});
		}

		/// <summary>Takes the values that were given to the other SDT.</summary>
		public void UpdateDirties( SdtCapaCur2 sdt )
		{
			// Keys are copied as well as values, so a dirty Curid or Curdocid on the other SDT
			// moves this instance to another row's key. Curnom is copied too, although the INSERT
			// and UPDATE in capacur2_bc__default have no CurNom column; that name is only read
			// from CapaCurs by CurId.
			if ( sdt.IsDirty("Curid") )
			{
				gxTpr_Curid = sdt.gxTpr_Curid;
			}
			if ( sdt.IsDirty("Curnom") )
			{
				gxTpr_Curnom = sdt.gxTpr_Curnom;
			}
			if ( sdt.IsDirty("Curdocid") )
			{
				gxTpr_Curdocid = sdt.gxTpr_Curdocid;
			}
			if ( sdt.IsDirty("Curnomdoc") )
			{
				gxTpr_Curnomdoc = sdt.gxTpr_Curnomdoc;
			}
			if ( sdt.IsDirty("Curdocruta") )
			{
				gxTpr_Curdocruta = sdt.gxTpr_Curdocruta;
			}
			if ( sdt.IsDirty("Cur2origen") )
			{
				gxTpr_Cur2origen = sdt.gxTpr_Cur2origen;
			}
			if ( sdt.IsDirty("Cur2feccreacion") )
			{
				gxTpr_Cur2feccreacion = sdt.gxTpr_Cur2feccreacion;
			}
			if ( sdt.IsDirty("Cur2fecultmodif") )
			{
				gxTpr_Cur2fecultmodif = sdt.gxTpr_Cur2fecultmodif;
			}
		}

		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtCapaCur2_Mode ;
			}

			set {
				gxTv_SdtCapaCur2_Mode = value;
			}

		}

		/// <summary>
		/// The SQL in capacur2_bc__default sends this value as a Decimal parameter of ten digits
		/// with no scale, so only ten digits reach the database even though a long holds more.
		/// </summary>
		public long gxTpr_Curid
		{
			get {
				return gxTv_SdtCapaCur2_Curid ;
			}

			set {
				SetDirty("Curid");
				gxTv_SdtCapaCur2_Curid = value;
			}

		}

		public string gxTpr_Curnom
		{
			get {
				return gxTv_SdtCapaCur2_Curnom ;
			}

			set {
				SetDirty("Curnom");
				gxTv_SdtCapaCur2_Curnom = value;
			}

		}

		/// <summary>
		/// This is a short, like the Int16 CurDocId parameter, so its range is -32768 to 32767.
		/// </summary>
		public short gxTpr_Curdocid
		{
			get {
				return gxTv_SdtCapaCur2_Curdocid ;
			}

			set {
				SetDirty("Curdocid");
				gxTv_SdtCapaCur2_Curdocid = value;
			}

		}

		public string gxTpr_Curnomdoc
		{
			get {
				return gxTv_SdtCapaCur2_Curnomdoc ;
			}

			set {
				SetDirty("Curnomdoc");
				gxTv_SdtCapaCur2_Curnomdoc = value;
			}

		}

		public string gxTpr_Curdocruta
		{
			get {
				return gxTv_SdtCapaCur2_Curdocruta ;
			}

			set {
				SetDirty("Curdocruta");
				gxTv_SdtCapaCur2_Curdocruta = value;
			}

		}

		/// <summary>
		/// Null flag for the document folder. Like the other _N fields it is a short and is stored
		/// without SetDirty.
		/// </summary>
		public short gxTpr_Curdocruta_N
		{
			get {
				return gxTv_SdtCapaCur2_Curdocruta_N ;
			}

			set {
				gxTv_SdtCapaCur2_Curdocruta_N = value;
			}

		}

		/// <summary>
		/// The statements send the origin as an NVarChar parameter of length 1.
		/// </summary>
		public string gxTpr_Cur2origen
		{
			get {
				return gxTv_SdtCapaCur2_Cur2origen ;
			}

			set {
				SetDirty("Cur2origen");
				gxTv_SdtCapaCur2_Cur2origen = value;
			}

		}

		public short gxTpr_Cur2origen_N
		{
			get {
				return gxTv_SdtCapaCur2_Cur2origen_N ;
			}

			set {
				gxTv_SdtCapaCur2_Cur2origen_N = value;
			}

		}

		public DateTime gxTpr_Cur2feccreacion
		{
			get {
				return gxTv_SdtCapaCur2_Cur2feccreacion ;
			}

			set {
				SetDirty("Cur2feccreacion");
				gxTv_SdtCapaCur2_Cur2feccreacion = value;
			}

		}

		public short gxTpr_Cur2feccreacion_N
		{
			get {
				return gxTv_SdtCapaCur2_Cur2feccreacion_N ;
			}

			set {
				gxTv_SdtCapaCur2_Cur2feccreacion_N = value;
			}

		}

		public DateTime gxTpr_Cur2fecultmodif
		{
			get {
				return gxTv_SdtCapaCur2_Cur2fecultmodif ;
			}

			set {
				SetDirty("Cur2fecultmodif");
				gxTv_SdtCapaCur2_Cur2fecultmodif = value;
			}

		}

		public short gxTpr_Cur2fecultmodif_N
		{
			get {
				return gxTv_SdtCapaCur2_Cur2fecultmodif_N ;
			}

			set {
				gxTv_SdtCapaCur2_Cur2fecultmodif_N = value;
			}

		}

		/// <summary>
		/// The _Z copies are plain stores with no SetDirty, so writing one never makes
		/// UpdateDirties copy it.
		/// </summary>
		public long gxTpr_Curid_Z
		{
			get {
				return gxTv_SdtCapaCur2_Curid_Z ;
			}

			set {
				gxTv_SdtCapaCur2_Curid_Z = value;
			}

		}

		public string gxTpr_Curnom_Z
		{
			get {
				return gxTv_SdtCapaCur2_Curnom_Z ;
			}

			set {
				gxTv_SdtCapaCur2_Curnom_Z = value;
			}

		}

		public short gxTpr_Curdocid_Z
		{
			get {
				return gxTv_SdtCapaCur2_Curdocid_Z ;
			}

			set {
				gxTv_SdtCapaCur2_Curdocid_Z = value;
			}

		}

		public string gxTpr_Curnomdoc_Z
		{
			get {
				return gxTv_SdtCapaCur2_Curnomdoc_Z ;
			}

			set {
				gxTv_SdtCapaCur2_Curnomdoc_Z = value;
			}

		}

		public string gxTpr_Curdocruta_Z
		{
			get {
				return gxTv_SdtCapaCur2_Curdocruta_Z ;
			}

			set {
				gxTv_SdtCapaCur2_Curdocruta_Z = value;
			}

		}

		public string gxTpr_Cur2origen_Z
		{
			get {
				return gxTv_SdtCapaCur2_Cur2origen_Z ;
			}

			set {
				gxTv_SdtCapaCur2_Cur2origen_Z = value;
			}

		}

		public DateTime gxTpr_Cur2feccreacion_Z
		{
			get {
				return gxTv_SdtCapaCur2_Cur2feccreacion_Z ;
			}

			set {
				gxTv_SdtCapaCur2_Cur2feccreacion_Z = value;
			}

		}

		public DateTime gxTpr_Cur2fecultmodif_Z
		{
			get {
				return gxTv_SdtCapaCur2_Cur2fecultmodif_Z ;
			}

			set {
				gxTv_SdtCapaCur2_Cur2fecultmodif_Z = value;
			}

		}

		protected string gxTv_SdtCapaCur2_Mode ;
		protected long gxTv_SdtCapaCur2_Curid ;
		protected string gxTv_SdtCapaCur2_Curnom ;
		protected short gxTv_SdtCapaCur2_Curdocid ;
		protected string gxTv_SdtCapaCur2_Curnomdoc ;
		protected string gxTv_SdtCapaCur2_Curdocruta ;
		protected short gxTv_SdtCapaCur2_Curdocruta_N ;
		protected string gxTv_SdtCapaCur2_Cur2origen ;
		protected short gxTv_SdtCapaCur2_Cur2origen_N ;
		protected DateTime gxTv_SdtCapaCur2_Cur2feccreacion ;
		protected short gxTv_SdtCapaCur2_Cur2feccreacion_N ;
		protected DateTime gxTv_SdtCapaCur2_Cur2fecultmodif ;
		protected short gxTv_SdtCapaCur2_Cur2fecultmodif_N ;
		protected long gxTv_SdtCapaCur2_Curid_Z ;
		protected string gxTv_SdtCapaCur2_Curnom_Z ;
		protected short gxTv_SdtCapaCur2_Curdocid_Z ;
		protected string gxTv_SdtCapaCur2_Curnomdoc_Z ;
		protected string gxTv_SdtCapaCur2_Curdocruta_Z ;
		protected string gxTv_SdtCapaCur2_Cur2origen_Z ;
		protected DateTime gxTv_SdtCapaCur2_Cur2feccreacion_Z ;
		protected DateTime gxTv_SdtCapaCur2_Cur2fecultmodif_Z ;
	}

}
