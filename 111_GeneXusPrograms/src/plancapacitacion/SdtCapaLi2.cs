/*
 * Holds one CapaLi2 record's values for business-component use. Each settable value property
 * records its field name with SetDirty before it stores the value. The _Z copies, the _N flags and
 * Mode are stored without that mark. CreateTransaction supplies the base class with an initialized
 * capali2_bc, and Load passes the three-part key to the transaction. UpdateDirties merges another
 * instance by copying only the values that instance marked dirty, so untouched fields keep their
 * current values here.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
	/// <summary>
	/// A person of a training plan's line (CapaLi2: the employee or outside trainer, its type, whether
	/// it attended, its origin) as a business component, with the null flags (_N), the copies of the
	/// values as read (_Z) and the mode. Its work is done by capali2_bc.
	/// </summary>
	public class SdtCapaLi2 : GxSilentTrnSdt
	{
		/// <summary>
		/// Strings start empty rather than null, and dates start at DateTime.MinValue. Ids, the
		/// person key and the bools keep their defaults of 0 and false, and every _N flag starts at
		/// 0.
		/// </summary>
		public SdtCapaLi2( )
		{
			gxTv_SdtCapaLi2_Mode = "";
			gxTv_SdtCapaLi2_Li2feccreacion = DateTime.MinValue;
			gxTv_SdtCapaLi2_Li2fecultmodif = DateTime.MinValue;
			gxTv_SdtCapaLi2_Capacabnom = "";
			gxTv_SdtCapaLi2_Curnom = "";
			gxTv_SdtCapaLi2_Capalingdesc = "";
			gxTv_SdtCapaLi2_Capalintipo = "";
			gxTv_SdtCapaLi2_Li2origen = "";
			gxTv_SdtCapaLi2_Li2feccreacion_Z = DateTime.MinValue;
			gxTv_SdtCapaLi2_Li2fecultmodif_Z = DateTime.MinValue;
			gxTv_SdtCapaLi2_Capacabnom_Z = "";
			gxTv_SdtCapaLi2_Curnom_Z = "";
			gxTv_SdtCapaLi2_Capalingdesc_Z = "";
			gxTv_SdtCapaLi2_Capalintipo_Z = "";
			gxTv_SdtCapaLi2_Li2origen_Z = "";
		}

		/// <summary>
		/// This sets the same initial values, but passes the context to the base class first, which
		/// makes it available for CreateTransaction.
		/// </summary>
		public SdtCapaLi2( IGxContext context ) : base(context)
		{
			gxTv_SdtCapaLi2_Mode = "";
			gxTv_SdtCapaLi2_Li2feccreacion = DateTime.MinValue;
			gxTv_SdtCapaLi2_Li2fecultmodif = DateTime.MinValue;
			gxTv_SdtCapaLi2_Capacabnom = "";
			gxTv_SdtCapaLi2_Curnom = "";
			gxTv_SdtCapaLi2_Capalingdesc = "";
			gxTv_SdtCapaLi2_Capalintipo = "";
			gxTv_SdtCapaLi2_Li2origen = "";
			gxTv_SdtCapaLi2_Li2feccreacion_Z = DateTime.MinValue;
			gxTv_SdtCapaLi2_Li2fecultmodif_Z = DateTime.MinValue;
			gxTv_SdtCapaLi2_Capacabnom_Z = "";
			gxTv_SdtCapaLi2_Curnom_Z = "";
			gxTv_SdtCapaLi2_Capalingdesc_Z = "";
			gxTv_SdtCapaLi2_Capalintipo_Z = "";
			gxTv_SdtCapaLi2_Li2origen_Z = "";
		}

		/// <summary>
		/// initialize is called before the transaction is returned, so the caller gets one that is
		/// ready for LoadKey.
		/// </summary>
		protected override IGxSilentTrn CreateTransaction( )
		{
			capali2_bc trn = new capali2_bc(context);
			trn.initialize();
			return trn;
		}

		/// <summary>
		/// The key order is header id, line id, then CapaIdRCD. It must match the order that
		/// LoadKey expects, since the values are passed positionally in an object array.
		/// </summary>
		public void Load( long AV1512CapaCabId ,
		                  long AV1517CapaLinId ,
		                  long AV1540CapaIdRCD )
		{
			getTransaction().LoadKey(new Object[] {(long)AV1512CapaCabId,(long)AV1517CapaLinId,(long)AV1540CapaIdRCD});
		}

		/// <summary>Takes the values that were given to the other SDT.</summary>
		public void UpdateDirties( SdtCapaLi2 sdt )
		{
			if ( sdt.IsDirty("Li2feccreacion") )
			{
				gxTpr_Li2feccreacion = sdt.gxTpr_Li2feccreacion;
			}
			if ( sdt.IsDirty("Li2fecultmodif") )
			{
				gxTpr_Li2fecultmodif = sdt.gxTpr_Li2fecultmodif;
			}
			if ( sdt.IsDirty("Capacabnom") )
			{
				gxTpr_Capacabnom = sdt.gxTpr_Capacabnom;
			}
			if ( sdt.IsDirty("Curid") )
			{
				gxTpr_Curid = sdt.gxTpr_Curid;
			}
			if ( sdt.IsDirty("Curnom") )
			{
				gxTpr_Curnom = sdt.gxTpr_Curnom;
			}
			if ( sdt.IsDirty("Curinterno") )
			{
				gxTpr_Curinterno = sdt.gxTpr_Curinterno;
			}
			if ( sdt.IsDirty("Capalingen") )
			{
				gxTpr_Capalingen = sdt.gxTpr_Capalingen;
			}
			if ( sdt.IsDirty("Capalingdesc") )
			{
				gxTpr_Capalingdesc = sdt.gxTpr_Capalingdesc;
			}
			if ( sdt.IsDirty("Capalintipo") )
			{
				gxTpr_Capalintipo = sdt.gxTpr_Capalintipo;
			}
			if ( sdt.IsDirty("Li2origen") )
			{
				gxTpr_Li2origen = sdt.gxTpr_Li2origen;
			}
			if ( sdt.IsDirty("Capalinasist") )
			{
				gxTpr_Capalinasist = sdt.gxTpr_Capalinasist;
			}
			// The three key fields are copied last, after the other fields.
			if ( sdt.IsDirty("Capacabid") )
			{
				gxTpr_Capacabid = sdt.gxTpr_Capacabid;
			}
			if ( sdt.IsDirty("Capalinid") )
			{
				gxTpr_Capalinid = sdt.gxTpr_Capalinid;
			}
			if ( sdt.IsDirty("Capaidrcd") )
			{
				gxTpr_Capaidrcd = sdt.gxTpr_Capaidrcd;
			}
		}

		/// <summary>
		/// This setter does not call SetDirty, so UpdateDirties never carries Mode over.
		/// </summary>
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtCapaLi2_Mode ;
			}

			set {
				gxTv_SdtCapaLi2_Mode = value;
			}

		}

		public DateTime gxTpr_Li2feccreacion
		{
			get {
				return gxTv_SdtCapaLi2_Li2feccreacion ;
			}

			set {
				// The field is marked dirty before it is assigned, and the mark is set even when
				// the new value equals the old one.
				SetDirty("Li2feccreacion");
				gxTv_SdtCapaLi2_Li2feccreacion = value;
			}

		}

		public DateTime gxTpr_Li2fecultmodif
		{
			get {
				return gxTv_SdtCapaLi2_Li2fecultmodif ;
			}

			set {
				SetDirty("Li2fecultmodif");
				gxTv_SdtCapaLi2_Li2fecultmodif = value;
			}

		}

		public string gxTpr_Capacabnom
		{
			get {
				return gxTv_SdtCapaLi2_Capacabnom ;
			}

			set {
				SetDirty("Capacabnom");
				gxTv_SdtCapaLi2_Capacabnom = value;
			}

		}

		/// <summary>
		/// The course id is tracked for changes in the same way as the other value fields.
		/// </summary>
		public long gxTpr_Curid
		{
			get {
				return gxTv_SdtCapaLi2_Curid ;
			}

			set {
				SetDirty("Curid");
				gxTv_SdtCapaLi2_Curid = value;
			}

		}

		public string gxTpr_Curnom
		{
			get {
				return gxTv_SdtCapaLi2_Curnom ;
			}

			set {
				SetDirty("Curnom");
				gxTv_SdtCapaLi2_Curnom = value;
			}

		}

		public bool gxTpr_Curinterno
		{
			get {
				return gxTv_SdtCapaLi2_Curinterno ;
			}

			set {
				SetDirty("Curinterno");
				gxTv_SdtCapaLi2_Curinterno = value;
			}

		}

		public long gxTpr_Capalingen
		{
			get {
				return gxTv_SdtCapaLi2_Capalingen ;
			}

			set {
				SetDirty("Capalingen");
				gxTv_SdtCapaLi2_Capalingen = value;
			}

		}

		public string gxTpr_Capalingdesc
		{
			get {
				return gxTv_SdtCapaLi2_Capalingdesc ;
			}

			set {
				SetDirty("Capalingdesc");
				gxTv_SdtCapaLi2_Capalingdesc = value;
			}

		}

		public string gxTpr_Capalintipo
		{
			get {
				return gxTv_SdtCapaLi2_Capalintipo ;
			}

			set {
				SetDirty("Capalintipo");
				gxTv_SdtCapaLi2_Capalintipo = value;
			}

		}

		public string gxTpr_Li2origen
		{
			get {
				return gxTv_SdtCapaLi2_Li2origen ;
			}

			set {
				SetDirty("Li2origen");
				gxTv_SdtCapaLi2_Li2origen = value;
			}

		}

		/// <summary>
		/// Attendance is a bool, and whether it is null is kept separately in
		/// gxTv_SdtCapaLi2_Capalinasist_N.
		/// </summary>
		public bool gxTpr_Capalinasist
		{
			get {
				return gxTv_SdtCapaLi2_Capalinasist ;
			}

			set {
				SetDirty("Capalinasist");
				gxTv_SdtCapaLi2_Capalinasist = value;
			}

		}

		public long gxTpr_Capacabid
		{
			get {
				return gxTv_SdtCapaLi2_Capacabid ;
			}

			set {
				SetDirty("Capacabid");
				gxTv_SdtCapaLi2_Capacabid = value;
			}

		}

		public long gxTpr_Capalinid
		{
			get {
				return gxTv_SdtCapaLi2_Capalinid ;
			}

			set {
				SetDirty("Capalinid");
				gxTv_SdtCapaLi2_Capalinid = value;
			}

		}

		/// <summary>
		/// CapaIdRCD is the third part of the key used by Load, and it is tracked for changes like
		/// any other value.
		/// </summary>
		public long gxTpr_Capaidrcd
		{
			get {
				return gxTv_SdtCapaLi2_Capaidrcd ;
			}

			set {
				SetDirty("Capaidrcd");
				gxTv_SdtCapaLi2_Capaidrcd = value;
			}

		}

		/// <summary>
		/// The _Z properties store without SetDirty, so setting them never affects what
		/// UpdateDirties copies.
		/// </summary>
		public DateTime gxTpr_Li2feccreacion_Z
		{
			get {
				return gxTv_SdtCapaLi2_Li2feccreacion_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Li2feccreacion_Z = value;
			}

		}

		public DateTime gxTpr_Li2fecultmodif_Z
		{
			get {
				return gxTv_SdtCapaLi2_Li2fecultmodif_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Li2fecultmodif_Z = value;
			}

		}

		public string gxTpr_Capacabnom_Z
		{
			get {
				return gxTv_SdtCapaLi2_Capacabnom_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Capacabnom_Z = value;
			}

		}

		public long gxTpr_Curid_Z
		{
			get {
				return gxTv_SdtCapaLi2_Curid_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Curid_Z = value;
			}

		}

		public string gxTpr_Curnom_Z
		{
			get {
				return gxTv_SdtCapaLi2_Curnom_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Curnom_Z = value;
			}

		}

		public bool gxTpr_Curinterno_Z
		{
			get {
				return gxTv_SdtCapaLi2_Curinterno_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Curinterno_Z = value;
			}

		}

		public long gxTpr_Capalingen_Z
		{
			get {
				return gxTv_SdtCapaLi2_Capalingen_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Capalingen_Z = value;
			}

		}

		public string gxTpr_Capalingdesc_Z
		{
			get {
				return gxTv_SdtCapaLi2_Capalingdesc_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Capalingdesc_Z = value;
			}

		}

		public string gxTpr_Capalintipo_Z
		{
			get {
				return gxTv_SdtCapaLi2_Capalintipo_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Capalintipo_Z = value;
			}

		}

		public string gxTpr_Li2origen_Z
		{
			get {
				return gxTv_SdtCapaLi2_Li2origen_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Li2origen_Z = value;
			}

		}

		public bool gxTpr_Capalinasist_Z
		{
			get {
				return gxTv_SdtCapaLi2_Capalinasist_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Capalinasist_Z = value;
			}

		}

		public long gxTpr_Capacabid_Z
		{
			get {
				return gxTv_SdtCapaLi2_Capacabid_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Capacabid_Z = value;
			}

		}

		public long gxTpr_Capalinid_Z
		{
			get {
				return gxTv_SdtCapaLi2_Capalinid_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Capalinid_Z = value;
			}

		}

		public long gxTpr_Capaidrcd_Z
		{
			get {
				return gxTv_SdtCapaLi2_Capaidrcd_Z ;
			}

			set {
				gxTv_SdtCapaLi2_Capaidrcd_Z = value;
			}

		}

		/// <summary>
		/// The _N properties are short flags with no SetDirty. Only five fields have one: the type,
		/// attendance, origin and the two dates.
		/// </summary>
		public short gxTpr_Capalintipo_N
		{
			get {
				return gxTv_SdtCapaLi2_Capalintipo_N ;
			}

			set {
				gxTv_SdtCapaLi2_Capalintipo_N = value;
			}

		}

		public short gxTpr_Capalinasist_N
		{
			get {
				return gxTv_SdtCapaLi2_Capalinasist_N ;
			}

			set {
				gxTv_SdtCapaLi2_Capalinasist_N = value;
			}

		}

		public short gxTpr_Li2origen_N
		{
			get {
				return gxTv_SdtCapaLi2_Li2origen_N ;
			}

			set {
				gxTv_SdtCapaLi2_Li2origen_N = value;
			}

		}

		public short gxTpr_Li2feccreacion_N
		{
			get {
				return gxTv_SdtCapaLi2_Li2feccreacion_N ;
			}

			set {
				gxTv_SdtCapaLi2_Li2feccreacion_N = value;
			}

		}

		public short gxTpr_Li2fecultmodif_N
		{
			get {
				return gxTv_SdtCapaLi2_Li2fecultmodif_N ;
			}

			set {
				gxTv_SdtCapaLi2_Li2fecultmodif_N = value;
			}

		}

		/// <summary>
		/// These backing fields are protected, so a subclass can change them without SetDirty and
		/// leave no dirty mark.
		/// </summary>
		protected string gxTv_SdtCapaLi2_Mode ;
		protected DateTime gxTv_SdtCapaLi2_Li2feccreacion ;
		protected DateTime gxTv_SdtCapaLi2_Li2fecultmodif ;
		protected string gxTv_SdtCapaLi2_Capacabnom ;
		protected long gxTv_SdtCapaLi2_Curid ;
		protected string gxTv_SdtCapaLi2_Curnom ;
		protected bool gxTv_SdtCapaLi2_Curinterno ;
		protected long gxTv_SdtCapaLi2_Capalingen ;
		protected string gxTv_SdtCapaLi2_Capalingdesc ;
		protected string gxTv_SdtCapaLi2_Capalintipo ;
		protected string gxTv_SdtCapaLi2_Li2origen ;
		protected bool gxTv_SdtCapaLi2_Capalinasist ;
		protected long gxTv_SdtCapaLi2_Capacabid ;
		protected long gxTv_SdtCapaLi2_Capalinid ;
		protected long gxTv_SdtCapaLi2_Capaidrcd ;
		/// <summary>
		/// The _Z fields mirror every value field except Mode.
		/// </summary>
		protected DateTime gxTv_SdtCapaLi2_Li2feccreacion_Z ;
		protected DateTime gxTv_SdtCapaLi2_Li2fecultmodif_Z ;
		protected string gxTv_SdtCapaLi2_Capacabnom_Z ;
		protected long gxTv_SdtCapaLi2_Curid_Z ;
		protected string gxTv_SdtCapaLi2_Curnom_Z ;
		protected bool gxTv_SdtCapaLi2_Curinterno_Z ;
		protected long gxTv_SdtCapaLi2_Capalingen_Z ;
		protected string gxTv_SdtCapaLi2_Capalingdesc_Z ;
		protected string gxTv_SdtCapaLi2_Capalintipo_Z ;
		protected string gxTv_SdtCapaLi2_Li2origen_Z ;
		protected bool gxTv_SdtCapaLi2_Capalinasist_Z ;
		protected long gxTv_SdtCapaLi2_Capacabid_Z ;
		protected long gxTv_SdtCapaLi2_Capalinid_Z ;
		protected long gxTv_SdtCapaLi2_Capaidrcd_Z ;
		/// <summary>
		/// These null-flag fields start at 0 and change only through their properties or through
		/// subclasses.
		/// </summary>
		protected short gxTv_SdtCapaLi2_Capalintipo_N ;
		protected short gxTv_SdtCapaLi2_Capalinasist_N ;
		protected short gxTv_SdtCapaLi2_Li2origen_N ;
		protected short gxTv_SdtCapaLi2_Li2feccreacion_N ;
		protected short gxTv_SdtCapaLi2_Li2fecultmodif_N ;
	}

}
