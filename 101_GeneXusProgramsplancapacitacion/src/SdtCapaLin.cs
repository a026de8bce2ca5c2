/*
 * Keeps every value of a training-plan line in protected fields behind public gxTpr_ properties.
 * The setters of the plain values call SetDirty with the field's name before storing, while Mode
 * and the _Z and _N properties store without marking anything. CreateTransaction builds a
 * capalin_bc on this object's context, and Load hands it the two-part key. UpdateDirties moves
 * across only the values marked dirty on another instance, going through the setters, so they
 * become dirty here too. Both constructors start strings as "" and dates as DateTime.MinValue,
 * while numbers, booleans and all _N flags keep their zero defaults.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
	/// <summary>
	/// A line of a training plan (CapaLin: a course with its planned and real dates, its position, area
	/// and department, the people expected and registered, its state) as a business component, with the
	/// null flags (_N), the copies of the values as read (_Z) and the mode. Its work is done by capalin_bc.
	/// </summary>
	public class SdtCapaLin : GxSilentTrnSdt
	{
		/// <summary>
		/// After construction no string property returns null, since every string, current and _Z,
		/// is set to ""; Curid, the keys, the decimals and the shorts stay 0 and the booleans
		/// false.
		/// </summary>
		public SdtCapaLin( )
		{
			/* Constructor for serialization */
			gxTv_SdtCapaLin_Mode = "";
			gxTv_SdtCapaLin_Linfeccreacion = DateTime.MinValue;
			gxTv_SdtCapaLin_Linfecultmodif = DateTime.MinValue;
			gxTv_SdtCapaLin_Capacabnom = "";
			gxTv_SdtCapaLin_Curnom = "";
			gxTv_SdtCapaLin_Capalindescar = "";
			gxTv_SdtCapaLin_Capalinardesc = "";
			gxTv_SdtCapaLin_Capalinddep = "";
			gxTv_SdtCapaLin_Curmodalidad = "";
			gxTv_SdtCapaLin_Capalinfpd = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinfph = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinfrd = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinfrh = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinobs = "";
			gxTv_SdtCapaLin_Estadodescripcion = "";
			gxTv_SdtCapaLin_Capalinff = DateTime.MinValue;
			gxTv_SdtCapaLin_Linorigen = "";
			gxTv_SdtCapaLin_Capacabnom_Z = "";
			gxTv_SdtCapaLin_Curnom_Z = "";
			gxTv_SdtCapaLin_Capalindescar_Z = "";
			gxTv_SdtCapaLin_Capalinardesc_Z = "";
			gxTv_SdtCapaLin_Capalinddep_Z = "";
			gxTv_SdtCapaLin_Curmodalidad_Z = "";
			gxTv_SdtCapaLin_Capalinfpd_Z = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinfph_Z = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinfrd_Z = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinfrh_Z = DateTime.MinValue;
			gxTv_SdtCapaLin_Estadodescripcion_Z = "";
			gxTv_SdtCapaLin_Capalinff_Z = DateTime.MinValue;
			gxTv_SdtCapaLin_Linorigen_Z = "";
			gxTv_SdtCapaLin_Linfeccreacion_Z = DateTime.MinValue;
			gxTv_SdtCapaLin_Linfecultmodif_Z = DateTime.MinValue;
		}

		/// <summary>
		/// Sets exactly the same starting values as the parameterless constructor, only with the
		/// context passed on to the base; a new string or date field has to be added to both lists
		/// to keep them alike.
		/// </summary>
		public SdtCapaLin( IGxContext context ) : base(context)
		{
			gxTv_SdtCapaLin_Mode = "";
			gxTv_SdtCapaLin_Linfeccreacion = DateTime.MinValue;
			gxTv_SdtCapaLin_Linfecultmodif = DateTime.MinValue;
			gxTv_SdtCapaLin_Capacabnom = "";
			gxTv_SdtCapaLin_Curnom = "";
			gxTv_SdtCapaLin_Capalindescar = "";
			gxTv_SdtCapaLin_Capalinardesc = "";
			gxTv_SdtCapaLin_Capalinddep = "";
			gxTv_SdtCapaLin_Curmodalidad = "";
			gxTv_SdtCapaLin_Capalinfpd = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinfph = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinfrd = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinfrh = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinobs = "";
			gxTv_SdtCapaLin_Estadodescripcion = "";
			gxTv_SdtCapaLin_Capalinff = DateTime.MinValue;
			gxTv_SdtCapaLin_Linorigen = "";
			gxTv_SdtCapaLin_Capacabnom_Z = "";
			gxTv_SdtCapaLin_Curnom_Z = "";
			gxTv_SdtCapaLin_Capalindescar_Z = "";
			gxTv_SdtCapaLin_Capalinardesc_Z = "";
			gxTv_SdtCapaLin_Capalinddep_Z = "";
			gxTv_SdtCapaLin_Curmodalidad_Z = "";
			gxTv_SdtCapaLin_Capalinfpd_Z = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinfph_Z = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinfrd_Z = DateTime.MinValue;
			gxTv_SdtCapaLin_Capalinfrh_Z = DateTime.MinValue;
			gxTv_SdtCapaLin_Estadodescripcion_Z = "";
			gxTv_SdtCapaLin_Capalinff_Z = DateTime.MinValue;
			gxTv_SdtCapaLin_Linorigen_Z = "";
			gxTv_SdtCapaLin_Linfeccreacion_Z = DateTime.MinValue;
			gxTv_SdtCapaLin_Linfecultmodif_Z = DateTime.MinValue;
		}

		protected override IGxSilentTrn CreateTransaction( )
		{
			// A fresh capalin_bc on this object's context is built and initialized before it is
			// returned, so whoever asks for the transaction gets one that is ready to use.
			capalin_bc trn = new capalin_bc(context);
			trn.initialize();
			return trn;
		}

		public void Load( long AV1512CapaCabId ,
		                  long AV1517CapaLinId )
		{
			// The key goes as an object array in the order CapaCabId, CapaLinId, each cast to
			// long; Load(5, 3) passes {5L, 3L}, and swapping the two arguments would look up a
			// different line.
			getTransaction().LoadKey(new Object[] {(long)AV1512CapaCabId,(long)AV1517CapaLinId});
		}

		/// <summary>Takes the values that were given to the other SDT.</summary>
		public void UpdateDirties( SdtCapaLin sdt )
		{
			// Each block checks one name on sdt and, when it is marked, assigns through this
			// object's setter, which marks the same name here; a value sdt never set is left as it
			// is. The string tested must equal the one that setter passes to SetDirty, or that
			// value is silently never copied.
			if ( sdt.IsDirty("Linfeccreacion") )
			{
				gxTpr_Linfeccreacion = sdt.gxTpr_Linfeccreacion;
			}
			if ( sdt.IsDirty("Linfecultmodif") )
			{
				gxTpr_Linfecultmodif = sdt.gxTpr_Linfecultmodif;
			}
			if ( sdt.IsDirty("Capacabnom") )
			{
				gxTpr_Capacabnom = sdt.gxTpr_Capacabnom;
			}
			// The test is on the dirty mark, not on the value, so a Curid set to 0 on sdt is still
			// copied and overwrites a nonzero Curid here.
			if ( sdt.IsDirty("Curid") )
			{
				gxTpr_Curid = sdt.gxTpr_Curid;
			}
			if ( sdt.IsDirty("Curnom") )
			{
				gxTpr_Curnom = sdt.gxTpr_Curnom;
			}
			if ( sdt.IsDirty("Capalinpla") )
			{
				gxTpr_Capalinpla = sdt.gxTpr_Capalinpla;
			}
			if ( sdt.IsDirty("Capalincarid") )
			{
				gxTpr_Capalincarid = sdt.gxTpr_Capalincarid;
			}
			if ( sdt.IsDirty("Capalindescar") )
			{
				gxTpr_Capalindescar = sdt.gxTpr_Capalindescar;
			}
			if ( sdt.IsDirty("Capalinardesc") )
			{
				gxTpr_Capalinardesc = sdt.gxTpr_Capalinardesc;
			}
			if ( sdt.IsDirty("Capalinddep") )
			{
				gxTpr_Capalinddep = sdt.gxTpr_Capalinddep;
			}
			if ( sdt.IsDirty("Curinterno") )
			{
				gxTpr_Curinterno = sdt.gxTpr_Curinterno;
			}
			if ( sdt.IsDirty("Curmodalidad") )
			{
				gxTpr_Curmodalidad = sdt.gxTpr_Curmodalidad;
			}
			if ( sdt.IsDirty("Capalinpe") )
			{
				gxTpr_Capalinpe = sdt.gxTpr_Capalinpe;
			}
			if ( sdt.IsDirty("Capalinpr") )
			{
				gxTpr_Capalinpr = sdt.gxTpr_Capalinpr;
			}
			// Dates are copied whatever they hold, so a dirty DateTime.MinValue on sdt replaces a
			// real date on this object.
			if ( sdt.IsDirty("Capalinfpd") )
			{
				gxTpr_Capalinfpd = sdt.gxTpr_Capalinfpd;
			}
			if ( sdt.IsDirty("Capalinfph") )
			{
				gxTpr_Capalinfph = sdt.gxTpr_Capalinfph;
			}
			if ( sdt.IsDirty("Capalinfrd") )
			{
				gxTpr_Capalinfrd = sdt.gxTpr_Capalinfrd;
			}
			if ( sdt.IsDirty("Capalinfrh") )
			{
				gxTpr_Capalinfrh = sdt.gxTpr_Capalinfrh;
			}
			if ( sdt.IsDirty("Capalinobs") )
			{
				gxTpr_Capalinobs = sdt.gxTpr_Capalinobs;
			}
			if ( sdt.IsDirty("Estadodescripcion") )
			{
				gxTpr_Estadodescripcion = sdt.gxTpr_Estadodescripcion;
			}
			if ( sdt.IsDirty("Capalinff") )
			{
				gxTpr_Capalinff = sdt.gxTpr_Capalinff;
			}
			if ( sdt.IsDirty("Capalinalcance") )
			{
				gxTpr_Capalinalcance = sdt.gxTpr_Capalinalcance;
			}
			if ( sdt.IsDirty("Capalinpresup") )
			{
				gxTpr_Capalinpresup = sdt.gxTpr_Capalinpresup;
			}
			if ( sdt.IsDirty("Linorigen") )
			{
				gxTpr_Linorigen = sdt.gxTpr_Linorigen;
			}
			if ( sdt.IsDirty("Capalinarid") )
			{
				gxTpr_Capalinarid = sdt.gxTpr_Capalinarid;
			}
			if ( sdt.IsDirty("Capalindepid") )
			{
				gxTpr_Capalindepid = sdt.gxTpr_Capalindepid;
			}
			if ( sdt.IsDirty("Estadoorden") )
			{
				gxTpr_Estadoorden = sdt.gxTpr_Estadoorden;
			}
			// The two key parts are copied last and, like the rest, through their setters, so
			// after this call the object can point at a different line than the one it held
			// before.
			if ( sdt.IsDirty("Capacabid") )
			{
				gxTpr_Capacabid = sdt.gxTpr_Capacabid;
			}
			if ( sdt.IsDirty("Capalinid") )
			{
				gxTpr_Capalinid = sdt.gxTpr_Capalinid;
			}
		}

		/// <summary>
		/// Mode has no SetDirty call, no _Z copy and no _N flag, so assigning it is not tracked and
		/// UpdateDirties never copies it.
		/// </summary>
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtCapaLin_Mode ;
			}

			set {
				gxTv_SdtCapaLin_Mode = value;
			}

		}

		/// <summary>
		/// Every setter from here down to Capalinid calls SetDirty before storing, even when the
		/// new value equals the old one; setting Linfeccreacion to its current date still calls
		/// SetDirty("Linfeccreacion").
		/// </summary>
		public DateTime gxTpr_Linfeccreacion
		{
			get {
				return gxTv_SdtCapaLin_Linfeccreacion ;
			}

			set {
				SetDirty("Linfeccreacion");
				gxTv_SdtCapaLin_Linfeccreacion = value;
			}

		}

		public DateTime gxTpr_Linfecultmodif
		{
			get {
				return gxTv_SdtCapaLin_Linfecultmodif ;
			}

			set {
				SetDirty("Linfecultmodif");
				gxTv_SdtCapaLin_Linfecultmodif = value;
			}

		}

		/// <summary>
		/// Capacabnom, Curnom, Curmodalidad, Capalinardesc and Capalinddep are strings with a _Z
		/// copy but no _N flag, and all start as "" in both constructors.
		/// </summary>
		public string gxTpr_Capacabnom
		{
			get {
				return gxTv_SdtCapaLin_Capacabnom ;
			}

			set {
				SetDirty("Capacabnom");
				gxTv_SdtCapaLin_Capacabnom = value;
			}

		}

		/// <summary>
		/// Curid is a long with a _Z copy and no _N flag, so it holds 0 until something assigns it.
		/// </summary>
		public long gxTpr_Curid
		{
			get {
				return gxTv_SdtCapaLin_Curid ;
			}

			set {
				SetDirty("Curid");
				gxTv_SdtCapaLin_Curid = value;
			}

		}

		public string gxTpr_Curnom
		{
			get {
				return gxTv_SdtCapaLin_Curnom ;
			}

			set {
				SetDirty("Curnom");
				gxTv_SdtCapaLin_Curnom = value;
			}

		}

		public bool gxTpr_Capalinpla
		{
			get {
				return gxTv_SdtCapaLin_Capalinpla ;
			}

			set {
				SetDirty("Capalinpla");
				gxTv_SdtCapaLin_Capalinpla = value;
			}

		}

		/// <summary>
		/// Capalincarid, Capalinarid and Capalindepid are shorts with _N flags beside the strings
		/// Capalindescar, Capalinardesc and Capalinddep; of those three strings only Capalindescar
		/// has an _N flag.
		/// </summary>
		public short gxTpr_Capalincarid
		{
			get {
				return gxTv_SdtCapaLin_Capalincarid ;
			}

			set {
				SetDirty("Capalincarid");
				gxTv_SdtCapaLin_Capalincarid = value;
			}

		}

		public string gxTpr_Capalindescar
		{
			get {
				return gxTv_SdtCapaLin_Capalindescar ;
			}

			set {
				SetDirty("Capalindescar");
				gxTv_SdtCapaLin_Capalindescar = value;
			}

		}

		public string gxTpr_Capalinardesc
		{
			get {
				return gxTv_SdtCapaLin_Capalinardesc ;
			}

			set {
				SetDirty("Capalinardesc");
				gxTv_SdtCapaLin_Capalinardesc = value;
			}

		}

		public string gxTpr_Capalinddep
		{
			get {
				return gxTv_SdtCapaLin_Capalinddep ;
			}

			set {
				SetDirty("Capalinddep");
				gxTv_SdtCapaLin_Capalinddep = value;
			}

		}

		/// <summary>
		/// The booleans Capalinpla and Curinterno have _Z copies but no _N flags, so false is all
		/// they hold before being set.
		/// </summary>
		public bool gxTpr_Curinterno
		{
			get {
				return gxTv_SdtCapaLin_Curinterno ;
			}

			set {
				SetDirty("Curinterno");
				gxTv_SdtCapaLin_Curinterno = value;
			}

		}

		public string gxTpr_Curmodalidad
		{
			get {
				return gxTv_SdtCapaLin_Curmodalidad ;
			}

			set {
				SetDirty("Curmodalidad");
				gxTv_SdtCapaLin_Curmodalidad = value;
			}

		}

		/// <summary>
		/// Capalinpe, Capalinpr, Capalinalcance and Capalinpresup are decimals that no constructor
		/// sets, so they read 0 until assigned.
		/// </summary>
		public decimal gxTpr_Capalinpe
		{
			get {
				return gxTv_SdtCapaLin_Capalinpe ;
			}

			set {
				SetDirty("Capalinpe");
				gxTv_SdtCapaLin_Capalinpe = value;
			}

		}

		public decimal gxTpr_Capalinpr
		{
			get {
				return gxTv_SdtCapaLin_Capalinpr ;
			}

			set {
				SetDirty("Capalinpr");
				gxTv_SdtCapaLin_Capalinpr = value;
			}

		}

		/// <summary>
		/// Each of the four dates Capalinfpd, Capalinfph, Capalinfrd and Capalinfrh starts at
		/// DateTime.MinValue and has both a _Z copy and an _N flag.
		/// </summary>
		public DateTime gxTpr_Capalinfpd
		{
			get {
				return gxTv_SdtCapaLin_Capalinfpd ;
			}

			set {
				SetDirty("Capalinfpd");
				gxTv_SdtCapaLin_Capalinfpd = value;
			}

		}

		public DateTime gxTpr_Capalinfph
		{
			get {
				return gxTv_SdtCapaLin_Capalinfph ;
			}

			set {
				SetDirty("Capalinfph");
				gxTv_SdtCapaLin_Capalinfph = value;
			}

		}

		public DateTime gxTpr_Capalinfrd
		{
			get {
				return gxTv_SdtCapaLin_Capalinfrd ;
			}

			set {
				SetDirty("Capalinfrd");
				gxTv_SdtCapaLin_Capalinfrd = value;
			}

		}

		public DateTime gxTpr_Capalinfrh
		{
			get {
				return gxTv_SdtCapaLin_Capalinfrh ;
			}

			set {
				SetDirty("Capalinfrh");
				gxTv_SdtCapaLin_Capalinfrh = value;
			}

		}

		/// <summary>
		/// Capalinobs is the one value with an _N flag but no _Z copy.
		/// </summary>
		public string gxTpr_Capalinobs
		{
			get {
				return gxTv_SdtCapaLin_Capalinobs ;
			}

			set {
				SetDirty("Capalinobs");
				gxTv_SdtCapaLin_Capalinobs = value;
			}

		}

		/// <summary>
		/// Estadodescripcion and Estadoorden have _Z copies but no _N flags.
		/// </summary>
		public string gxTpr_Estadodescripcion
		{
			get {
				return gxTv_SdtCapaLin_Estadodescripcion ;
			}

			set {
				SetDirty("Estadodescripcion");
				gxTv_SdtCapaLin_Estadodescripcion = value;
			}

		}

		public DateTime gxTpr_Capalinff
		{
			get {
				return gxTv_SdtCapaLin_Capalinff ;
			}

			set {
				SetDirty("Capalinff");
				gxTv_SdtCapaLin_Capalinff = value;
			}

		}

		public decimal gxTpr_Capalinalcance
		{
			get {
				return gxTv_SdtCapaLin_Capalinalcance ;
			}

			set {
				SetDirty("Capalinalcance");
				gxTv_SdtCapaLin_Capalinalcance = value;
			}

		}

		public decimal gxTpr_Capalinpresup
		{
			get {
				return gxTv_SdtCapaLin_Capalinpresup ;
			}

			set {
				SetDirty("Capalinpresup");
				gxTv_SdtCapaLin_Capalinpresup = value;
			}

		}

		public string gxTpr_Linorigen
		{
			get {
				return gxTv_SdtCapaLin_Linorigen ;
			}

			set {
				SetDirty("Linorigen");
				gxTv_SdtCapaLin_Linorigen = value;
			}

		}

		public short gxTpr_Capalinarid
		{
			get {
				return gxTv_SdtCapaLin_Capalinarid ;
			}

			set {
				SetDirty("Capalinarid");
				gxTv_SdtCapaLin_Capalinarid = value;
			}

		}

		public short gxTpr_Capalindepid
		{
			get {
				return gxTv_SdtCapaLin_Capalindepid ;
			}

			set {
				SetDirty("Capalindepid");
				gxTv_SdtCapaLin_Capalindepid = value;
			}

		}

		public short gxTpr_Estadoorden
		{
			get {
				return gxTv_SdtCapaLin_Estadoorden ;
			}

			set {
				SetDirty("Estadoorden");
				gxTv_SdtCapaLin_Estadoorden = value;
			}

		}

		/// <summary>
		/// Capacabid and Capalinid are the two key parts, in the same order in which Load takes
		/// them.
		/// </summary>
		public long gxTpr_Capacabid
		{
			get {
				return gxTv_SdtCapaLin_Capacabid ;
			}

			set {
				SetDirty("Capacabid");
				gxTv_SdtCapaLin_Capacabid = value;
			}

		}

		public long gxTpr_Capalinid
		{
			get {
				return gxTv_SdtCapaLin_Capalinid ;
			}

			set {
				SetDirty("Capalinid");
				gxTv_SdtCapaLin_Capalinid = value;
			}

		}

		/// <summary>
		/// The _Z properties below store and return their field with no SetDirty call, so writing
		/// one marks nothing dirty and UpdateDirties does not carry it over.
		/// </summary>
		public long gxTpr_Capacabid_Z
		{
			get {
				return gxTv_SdtCapaLin_Capacabid_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capacabid_Z = value;
			}

		}

		public long gxTpr_Capalinid_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinid_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinid_Z = value;
			}

		}

		public string gxTpr_Capacabnom_Z
		{
			get {
				return gxTv_SdtCapaLin_Capacabnom_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capacabnom_Z = value;
			}

		}

		public long gxTpr_Curid_Z
		{
			get {
				return gxTv_SdtCapaLin_Curid_Z ;
			}

			set {
				gxTv_SdtCapaLin_Curid_Z = value;
			}

		}

		public string gxTpr_Curnom_Z
		{
			get {
				return gxTv_SdtCapaLin_Curnom_Z ;
			}

			set {
				gxTv_SdtCapaLin_Curnom_Z = value;
			}

		}

		public bool gxTpr_Capalinpla_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinpla_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinpla_Z = value;
			}

		}

		public short gxTpr_Capalincarid_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalincarid_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalincarid_Z = value;
			}

		}

		public string gxTpr_Capalindescar_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalindescar_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalindescar_Z = value;
			}

		}

		public short gxTpr_Capalinarid_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinarid_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinarid_Z = value;
			}

		}

		public string gxTpr_Capalinardesc_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinardesc_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinardesc_Z = value;
			}

		}

		public short gxTpr_Capalindepid_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalindepid_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalindepid_Z = value;
			}

		}

		public string gxTpr_Capalinddep_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinddep_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinddep_Z = value;
			}

		}

		public bool gxTpr_Curinterno_Z
		{
			get {
				return gxTv_SdtCapaLin_Curinterno_Z ;
			}

			set {
				gxTv_SdtCapaLin_Curinterno_Z = value;
			}

		}

		public string gxTpr_Curmodalidad_Z
		{
			get {
				return gxTv_SdtCapaLin_Curmodalidad_Z ;
			}

			set {
				gxTv_SdtCapaLin_Curmodalidad_Z = value;
			}

		}

		public decimal gxTpr_Capalinpe_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinpe_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinpe_Z = value;
			}

		}

		public decimal gxTpr_Capalinpr_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinpr_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinpr_Z = value;
			}

		}

		/// <summary>
		/// The date _Z copies start at DateTime.MinValue, while the decimal, short and long _Z
		/// copies are left at 0.
		/// </summary>
		public DateTime gxTpr_Capalinfpd_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinfpd_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinfpd_Z = value;
			}

		}

		public DateTime gxTpr_Capalinfph_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinfph_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinfph_Z = value;
			}

		}

		public DateTime gxTpr_Capalinfrd_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinfrd_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinfrd_Z = value;
			}

		}

		public DateTime gxTpr_Capalinfrh_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinfrh_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinfrh_Z = value;
			}

		}

		public short gxTpr_Estadoorden_Z
		{
			get {
				return gxTv_SdtCapaLin_Estadoorden_Z ;
			}

			set {
				gxTv_SdtCapaLin_Estadoorden_Z = value;
			}

		}

		public string gxTpr_Estadodescripcion_Z
		{
			get {
				return gxTv_SdtCapaLin_Estadodescripcion_Z ;
			}

			set {
				gxTv_SdtCapaLin_Estadodescripcion_Z = value;
			}

		}

		public DateTime gxTpr_Capalinff_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinff_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinff_Z = value;
			}

		}

		public decimal gxTpr_Capalinalcance_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinalcance_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinalcance_Z = value;
			}

		}

		public decimal gxTpr_Capalinpresup_Z
		{
			get {
				return gxTv_SdtCapaLin_Capalinpresup_Z ;
			}

			set {
				gxTv_SdtCapaLin_Capalinpresup_Z = value;
			}

		}

		public string gxTpr_Linorigen_Z
		{
			get {
				return gxTv_SdtCapaLin_Linorigen_Z ;
			}

			set {
				gxTv_SdtCapaLin_Linorigen_Z = value;
			}

		}

		public DateTime gxTpr_Linfeccreacion_Z
		{
			get {
				return gxTv_SdtCapaLin_Linfeccreacion_Z ;
			}

			set {
				gxTv_SdtCapaLin_Linfeccreacion_Z = value;
			}

		}

		public DateTime gxTpr_Linfecultmodif_Z
		{
			get {
				return gxTv_SdtCapaLin_Linfecultmodif_Z ;
			}

			set {
				gxTv_SdtCapaLin_Linfecultmodif_Z = value;
			}

		}

		/// <summary>
		/// The _N flags are shorts, not booleans; this class never writes them except through these
		/// setters, so each stays 0 until other code assigns it.
		/// </summary>
		public short gxTpr_Capalincarid_N
		{
			get {
				return gxTv_SdtCapaLin_Capalincarid_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalincarid_N = value;
			}

		}

		public short gxTpr_Capalindescar_N
		{
			get {
				return gxTv_SdtCapaLin_Capalindescar_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalindescar_N = value;
			}

		}

		public short gxTpr_Capalinarid_N
		{
			get {
				return gxTv_SdtCapaLin_Capalinarid_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalinarid_N = value;
			}

		}

		public short gxTpr_Capalindepid_N
		{
			get {
				return gxTv_SdtCapaLin_Capalindepid_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalindepid_N = value;
			}

		}

		public short gxTpr_Capalinpe_N
		{
			get {
				return gxTv_SdtCapaLin_Capalinpe_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalinpe_N = value;
			}

		}

		public short gxTpr_Capalinpr_N
		{
			get {
				return gxTv_SdtCapaLin_Capalinpr_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalinpr_N = value;
			}

		}

		/// <summary>
		/// A date's _N flag is kept apart from the date itself, so the date field stays
		/// DateTime.MinValue unless it is set, whatever the flag holds.
		/// </summary>
		public short gxTpr_Capalinfpd_N
		{
			get {
				return gxTv_SdtCapaLin_Capalinfpd_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalinfpd_N = value;
			}

		}

		public short gxTpr_Capalinfph_N
		{
			get {
				return gxTv_SdtCapaLin_Capalinfph_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalinfph_N = value;
			}

		}

		public short gxTpr_Capalinfrd_N
		{
			get {
				return gxTv_SdtCapaLin_Capalinfrd_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalinfrd_N = value;
			}

		}

		public short gxTpr_Capalinfrh_N
		{
			get {
				return gxTv_SdtCapaLin_Capalinfrh_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalinfrh_N = value;
			}

		}

		public short gxTpr_Capalinobs_N
		{
			get {
				return gxTv_SdtCapaLin_Capalinobs_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalinobs_N = value;
			}

		}

		public short gxTpr_Capalinff_N
		{
			get {
				return gxTv_SdtCapaLin_Capalinff_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalinff_N = value;
			}

		}

		public short gxTpr_Capalinalcance_N
		{
			get {
				return gxTv_SdtCapaLin_Capalinalcance_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalinalcance_N = value;
			}

		}

		public short gxTpr_Capalinpresup_N
		{
			get {
				return gxTv_SdtCapaLin_Capalinpresup_N ;
			}

			set {
				gxTv_SdtCapaLin_Capalinpresup_N = value;
			}

		}

		/// <summary>
		/// Linorigen, Linfeccreacion and Linfecultmodif each have both a _Z copy and an _N flag,
		/// and the two dates start at DateTime.MinValue in both constructors.
		/// </summary>
		public short gxTpr_Linorigen_N
		{
			get {
				return gxTv_SdtCapaLin_Linorigen_N ;
			}

			set {
				gxTv_SdtCapaLin_Linorigen_N = value;
			}

		}

		public short gxTpr_Linfeccreacion_N
		{
			get {
				return gxTv_SdtCapaLin_Linfeccreacion_N ;
			}

			set {
				gxTv_SdtCapaLin_Linfeccreacion_N = value;
			}

		}

		public short gxTpr_Linfecultmodif_N
		{
			get {
				return gxTv_SdtCapaLin_Linfecultmodif_N ;
			}

			set {
				gxTv_SdtCapaLin_Linfecultmodif_N = value;
			}

		}

		/// <summary>
		/// Mode's field starts as "" in both constructors and is the only value with neither a _Z
		/// copy nor an _N flag.
		/// </summary>
		protected string gxTv_SdtCapaLin_Mode ;
		/// <summary>
		/// These backing fields, down to Capalinid, are protected, so a subclass can assign them
		/// directly and skip SetDirty, and such a change is then not seen by UpdateDirties.
		/// </summary>
		protected DateTime gxTv_SdtCapaLin_Linfeccreacion ;
		protected DateTime gxTv_SdtCapaLin_Linfecultmodif ;
		protected string gxTv_SdtCapaLin_Capacabnom ;
		protected long gxTv_SdtCapaLin_Curid ;
		protected string gxTv_SdtCapaLin_Curnom ;
		protected bool gxTv_SdtCapaLin_Capalinpla ;
		protected short gxTv_SdtCapaLin_Capalincarid ;
		protected string gxTv_SdtCapaLin_Capalindescar ;
		protected string gxTv_SdtCapaLin_Capalinardesc ;
		protected string gxTv_SdtCapaLin_Capalinddep ;
		protected bool gxTv_SdtCapaLin_Curinterno ;
		protected string gxTv_SdtCapaLin_Curmodalidad ;
		protected decimal gxTv_SdtCapaLin_Capalinpe ;
		protected decimal gxTv_SdtCapaLin_Capalinpr ;
		protected DateTime gxTv_SdtCapaLin_Capalinfpd ;
		protected DateTime gxTv_SdtCapaLin_Capalinfph ;
		protected DateTime gxTv_SdtCapaLin_Capalinfrd ;
		protected DateTime gxTv_SdtCapaLin_Capalinfrh ;
		protected string gxTv_SdtCapaLin_Capalinobs ;
		protected string gxTv_SdtCapaLin_Estadodescripcion ;
		protected DateTime gxTv_SdtCapaLin_Capalinff ;
		protected decimal gxTv_SdtCapaLin_Capalinalcance ;
		protected decimal gxTv_SdtCapaLin_Capalinpresup ;
		protected string gxTv_SdtCapaLin_Linorigen ;
		protected short gxTv_SdtCapaLin_Capalinarid ;
		protected short gxTv_SdtCapaLin_Capalindepid ;
		protected short gxTv_SdtCapaLin_Estadoorden ;
		protected long gxTv_SdtCapaLin_Capacabid ;
		protected long gxTv_SdtCapaLin_Capalinid ;
		/// <summary>
		/// The _Z fields follow a different order than the current ones and start with the two key
		/// parts; there are 28, one for each current value except Capalinobs.
		/// </summary>
		protected long gxTv_SdtCapaLin_Capacabid_Z ;
		protected long gxTv_SdtCapaLin_Capalinid_Z ;
		protected string gxTv_SdtCapaLin_Capacabnom_Z ;
		protected long gxTv_SdtCapaLin_Curid_Z ;
		protected string gxTv_SdtCapaLin_Curnom_Z ;
		protected bool gxTv_SdtCapaLin_Capalinpla_Z ;
		protected short gxTv_SdtCapaLin_Capalincarid_Z ;
		protected string gxTv_SdtCapaLin_Capalindescar_Z ;
		protected short gxTv_SdtCapaLin_Capalinarid_Z ;
		protected string gxTv_SdtCapaLin_Capalinardesc_Z ;
		protected short gxTv_SdtCapaLin_Capalindepid_Z ;
		protected string gxTv_SdtCapaLin_Capalinddep_Z ;
		protected bool gxTv_SdtCapaLin_Curinterno_Z ;
		protected string gxTv_SdtCapaLin_Curmodalidad_Z ;
		protected decimal gxTv_SdtCapaLin_Capalinpe_Z ;
		protected decimal gxTv_SdtCapaLin_Capalinpr_Z ;
		protected DateTime gxTv_SdtCapaLin_Capalinfpd_Z ;
		protected DateTime gxTv_SdtCapaLin_Capalinfph_Z ;
		protected DateTime gxTv_SdtCapaLin_Capalinfrd_Z ;
		protected DateTime gxTv_SdtCapaLin_Capalinfrh_Z ;
		protected short gxTv_SdtCapaLin_Estadoorden_Z ;
		protected string gxTv_SdtCapaLin_Estadodescripcion_Z ;
		protected DateTime gxTv_SdtCapaLin_Capalinff_Z ;
		protected decimal gxTv_SdtCapaLin_Capalinalcance_Z ;
		protected decimal gxTv_SdtCapaLin_Capalinpresup_Z ;
		protected string gxTv_SdtCapaLin_Linorigen_Z ;
		protected DateTime gxTv_SdtCapaLin_Linfeccreacion_Z ;
		protected DateTime gxTv_SdtCapaLin_Linfecultmodif_Z ;
		/// <summary>
		/// Seventeen _N flags, one for each value from Capalincarid to Linfecultmodif; the other
		/// twelve current values, among them the keys, Curid and the booleans, have none.
		/// </summary>
		protected short gxTv_SdtCapaLin_Capalincarid_N ;
		protected short gxTv_SdtCapaLin_Capalindescar_N ;
		protected short gxTv_SdtCapaLin_Capalinarid_N ;
		protected short gxTv_SdtCapaLin_Capalindepid_N ;
		protected short gxTv_SdtCapaLin_Capalinpe_N ;
		protected short gxTv_SdtCapaLin_Capalinpr_N ;
		protected short gxTv_SdtCapaLin_Capalinfpd_N ;
		protected short gxTv_SdtCapaLin_Capalinfph_N ;
		protected short gxTv_SdtCapaLin_Capalinfrd_N ;
		protected short gxTv_SdtCapaLin_Capalinfrh_N ;
		protected short gxTv_SdtCapaLin_Capalinobs_N ;
		protected short gxTv_SdtCapaLin_Capalinff_N ;
		protected short gxTv_SdtCapaLin_Capalinalcance_N ;
		protected short gxTv_SdtCapaLin_Capalinpresup_N ;
		protected short gxTv_SdtCapaLin_Linorigen_N ;
		protected short gxTv_SdtCapaLin_Linfeccreacion_N ;
		protected short gxTv_SdtCapaLin_Linfecultmodif_N ;
	}

}
