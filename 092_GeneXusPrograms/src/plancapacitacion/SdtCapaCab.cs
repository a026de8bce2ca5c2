/*
 * Holds one training plan's values for callers and hands loading and saving to the transaction
 * object made in CreateTransaction. Each value setter calls SetDirty with the value's name before
 * storing it, and UpdateDirties reads those marks on another instance to copy across only what was
 * set there. The null-flag, _Z and Mode properties store their value without marking it dirty, so
 * they never take part in that copy. Load passes a key to the transaction's LoadKey.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
	/// <summary>
	/// A training plan (CapaCab) as a business component: its key, name, dates, progress, origin
	/// ("I" imported) and the times it was created and last changed, with the null flags (_N), the
	/// copies of the values as read (_Z) and the mode. Its work is done by capacab_bc.
	/// </summary>
	public class SdtCapaCab : GxSilentTrnSdt
	{
		/// <summary>
		/// Starts strings as empty and dates as DateTime.MinValue so no value begins as null; the
		/// key, the progress and all null flags start at 0 by C# default.
		/// </summary>
		public SdtCapaCab( )
		{
			/* Constructor for serialization */
			gxTv_SdtCapaCab_Mode = "";
			gxTv_SdtCapaCab_Capacabnom = "";
			gxTv_SdtCapaCab_Capafecini = DateTime.MinValue;
			gxTv_SdtCapaCab_Capafecfin = DateTime.MinValue;
			gxTv_SdtCapaCab_Capafecmax = DateTime.MinValue;
			gxTv_SdtCapaCab_Caborigen = "";
			gxTv_SdtCapaCab_Cabfeccreacion = DateTime.MinValue;
			gxTv_SdtCapaCab_Cabfecultmodif = DateTime.MinValue;
			gxTv_SdtCapaCab_Capacabnom_Z = "";
			gxTv_SdtCapaCab_Capafecini_Z = DateTime.MinValue;
			gxTv_SdtCapaCab_Capafecfin_Z = DateTime.MinValue;
			gxTv_SdtCapaCab_Capafecmax_Z = DateTime.MinValue;
			gxTv_SdtCapaCab_Caborigen_Z = "";
			gxTv_SdtCapaCab_Cabfeccreacion_Z = DateTime.MinValue;
			gxTv_SdtCapaCab_Cabfecultmodif_Z = DateTime.MinValue;
		}

		/// <summary>
		/// Same initial values as the parameterless constructor, with the context passed on to the
		/// base class.
		/// </summary>
		public SdtCapaCab( IGxContext context ) : base(context)
		{
			gxTv_SdtCapaCab_Mode = "";
			gxTv_SdtCapaCab_Capacabnom = "";
			gxTv_SdtCapaCab_Capafecini = DateTime.MinValue;
			gxTv_SdtCapaCab_Capafecfin = DateTime.MinValue;
			gxTv_SdtCapaCab_Capafecmax = DateTime.MinValue;
			gxTv_SdtCapaCab_Caborigen = "";
			gxTv_SdtCapaCab_Cabfeccreacion = DateTime.MinValue;
			gxTv_SdtCapaCab_Cabfecultmodif = DateTime.MinValue;
			gxTv_SdtCapaCab_Capacabnom_Z = "";
			gxTv_SdtCapaCab_Capafecini_Z = DateTime.MinValue;
			gxTv_SdtCapaCab_Capafecfin_Z = DateTime.MinValue;
			gxTv_SdtCapaCab_Capafecmax_Z = DateTime.MinValue;
			gxTv_SdtCapaCab_Caborigen_Z = "";
			gxTv_SdtCapaCab_Cabfeccreacion_Z = DateTime.MinValue;
			gxTv_SdtCapaCab_Cabfecultmodif_Z = DateTime.MinValue;
		}

		/// <summary>
		/// Creates the capacab_bc transaction on this object's context and initializes it before
		/// handing it back.
		/// </summary>
		protected override IGxSilentTrn CreateTransaction( )
		{
			capacab_bc trn = new capacab_bc(context);
			trn.initialize();
			return trn;
		}

		/// <summary>
		/// The key goes in as a one-element object array, since LoadKey takes the key values as a
		/// list.
		/// </summary>
		public void Load( long AV1512CapaCabId )
		{
			getTransaction().LoadKey(new Object[] {(long)AV1512CapaCabId});
		}

		/// <summary>Takes the values that were given to the other SDT.</summary>
		public void UpdateDirties( SdtCapaCab sdt )
		{
			// Each value is copied only when sdt marked it dirty, and through this object's own
			// setter, so it becomes dirty here as well; for example, if only the name was set on
			// sdt, only gxTpr_Capacabnom changes here and the dates keep their values.
			if ( sdt.IsDirty("Capacabid") )
			{
				gxTpr_Capacabid = sdt.gxTpr_Capacabid;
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
			if ( sdt.IsDirty("Capafecmax") )
			{
				gxTpr_Capafecmax = sdt.gxTpr_Capafecmax;
			}
			if ( sdt.IsDirty("Capaavance") )
			{
				gxTpr_Capaavance = sdt.gxTpr_Capaavance;
			}
			if ( sdt.IsDirty("Caborigen") )
			{
				gxTpr_Caborigen = sdt.gxTpr_Caborigen;
			}
			if ( sdt.IsDirty("Cabfeccreacion") )
			{
				gxTpr_Cabfeccreacion = sdt.gxTpr_Cabfeccreacion;
			}
			if ( sdt.IsDirty("Cabfecultmodif") )
			{
				gxTpr_Cabfecultmodif = sdt.gxTpr_Cabfecultmodif;
			}
		}

		/// <summary>
		/// Mode is set without SetDirty, so UpdateDirties never copies it.
		/// </summary>
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtCapaCab_Mode ;
			}

			set {
				gxTv_SdtCapaCab_Mode = value;
			}

		}

		/// <summary>
		/// SetDirty is called before storing, even when the new value equals the old one.
		/// </summary>
		public long gxTpr_Capacabid
		{
			get {
				return gxTv_SdtCapaCab_Capacabid ;
			}

			set {
				SetDirty("Capacabid");
				gxTv_SdtCapaCab_Capacabid = value;
			}

		}

		public string gxTpr_Capacabnom
		{
			get {
				return gxTv_SdtCapaCab_Capacabnom ;
			}

			set {
				SetDirty("Capacabnom");
				gxTv_SdtCapaCab_Capacabnom = value;
			}

		}

		public DateTime gxTpr_Capafecini
		{
			get {
				return gxTv_SdtCapaCab_Capafecini ;
			}

			set {
				SetDirty("Capafecini");
				gxTv_SdtCapaCab_Capafecini = value;
			}

		}

		/// <summary>
		/// A short null flag for the start date; its setter leaves the dirty marks alone, so the
		/// flag does not travel with UpdateDirties.
		/// </summary>
		public short gxTpr_Capafecini_N
		{
			get {
				return gxTv_SdtCapaCab_Capafecini_N ;
			}

			set {
				gxTv_SdtCapaCab_Capafecini_N = value;
			}

		}

		public DateTime gxTpr_Capafecfin
		{
			get {
				return gxTv_SdtCapaCab_Capafecfin ;
			}

			set {
				SetDirty("Capafecfin");
				gxTv_SdtCapaCab_Capafecfin = value;
			}

		}

		public short gxTpr_Capafecfin_N
		{
			get {
				return gxTv_SdtCapaCab_Capafecfin_N ;
			}

			set {
				gxTv_SdtCapaCab_Capafecfin_N = value;
			}

		}

		public DateTime gxTpr_Capafecmax
		{
			get {
				return gxTv_SdtCapaCab_Capafecmax ;
			}

			set {
				SetDirty("Capafecmax");
				gxTv_SdtCapaCab_Capafecmax = value;
			}

		}

		public short gxTpr_Capafecmax_N
		{
			get {
				return gxTv_SdtCapaCab_Capafecmax_N ;
			}

			set {
				gxTv_SdtCapaCab_Capafecmax_N = value;
			}

		}

		/// <summary>
		/// Progress has no null flag of its own, unlike the three dates, the origin and the two
		/// timestamps.
		/// </summary>
		public decimal gxTpr_Capaavance
		{
			get {
				return gxTv_SdtCapaCab_Capaavance ;
			}

			set {
				SetDirty("Capaavance");
				gxTv_SdtCapaCab_Capaavance = value;
			}

		}

		public string gxTpr_Caborigen
		{
			get {
				return gxTv_SdtCapaCab_Caborigen ;
			}

			set {
				SetDirty("Caborigen");
				gxTv_SdtCapaCab_Caborigen = value;
			}

		}

		public short gxTpr_Caborigen_N
		{
			get {
				return gxTv_SdtCapaCab_Caborigen_N ;
			}

			set {
				gxTv_SdtCapaCab_Caborigen_N = value;
			}

		}

		public DateTime gxTpr_Cabfeccreacion
		{
			get {
				return gxTv_SdtCapaCab_Cabfeccreacion ;
			}

			set {
				SetDirty("Cabfeccreacion");
				gxTv_SdtCapaCab_Cabfeccreacion = value;
			}

		}

		public short gxTpr_Cabfeccreacion_N
		{
			get {
				return gxTv_SdtCapaCab_Cabfeccreacion_N ;
			}

			set {
				gxTv_SdtCapaCab_Cabfeccreacion_N = value;
			}

		}

		public DateTime gxTpr_Cabfecultmodif
		{
			get {
				return gxTv_SdtCapaCab_Cabfecultmodif ;
			}

			set {
				SetDirty("Cabfecultmodif");
				gxTv_SdtCapaCab_Cabfecultmodif = value;
			}

		}

		public short gxTpr_Cabfecultmodif_N
		{
			get {
				return gxTv_SdtCapaCab_Cabfecultmodif_N ;
			}

			set {
				gxTv_SdtCapaCab_Cabfecultmodif_N = value;
			}

		}

		/// <summary>
		/// The _Z setters store values without SetDirty, so writing them leaves the dirty marks,
		/// and thus UpdateDirties, untouched.
		/// </summary>
		public long gxTpr_Capacabid_Z
		{
			get {
				return gxTv_SdtCapaCab_Capacabid_Z ;
			}

			set {
				gxTv_SdtCapaCab_Capacabid_Z = value;
			}

		}

		public string gxTpr_Capacabnom_Z
		{
			get {
				return gxTv_SdtCapaCab_Capacabnom_Z ;
			}

			set {
				gxTv_SdtCapaCab_Capacabnom_Z = value;
			}

		}

		public DateTime gxTpr_Capafecini_Z
		{
			get {
				return gxTv_SdtCapaCab_Capafecini_Z ;
			}

			set {
				gxTv_SdtCapaCab_Capafecini_Z = value;
			}

		}

		public DateTime gxTpr_Capafecfin_Z
		{
			get {
				return gxTv_SdtCapaCab_Capafecfin_Z ;
			}

			set {
				gxTv_SdtCapaCab_Capafecfin_Z = value;
			}

		}

		public DateTime gxTpr_Capafecmax_Z
		{
			get {
				return gxTv_SdtCapaCab_Capafecmax_Z ;
			}

			set {
				gxTv_SdtCapaCab_Capafecmax_Z = value;
			}

		}

		public decimal gxTpr_Capaavance_Z
		{
			get {
				return gxTv_SdtCapaCab_Capaavance_Z ;
			}

			set {
				gxTv_SdtCapaCab_Capaavance_Z = value;
			}

		}

		public string gxTpr_Caborigen_Z
		{
			get {
				return gxTv_SdtCapaCab_Caborigen_Z ;
			}

			set {
				gxTv_SdtCapaCab_Caborigen_Z = value;
			}

		}

		public DateTime gxTpr_Cabfeccreacion_Z
		{
			get {
				return gxTv_SdtCapaCab_Cabfeccreacion_Z ;
			}

			set {
				gxTv_SdtCapaCab_Cabfeccreacion_Z = value;
			}

		}

		public DateTime gxTpr_Cabfecultmodif_Z
		{
			get {
				return gxTv_SdtCapaCab_Cabfecultmodif_Z ;
			}

			set {
				gxTv_SdtCapaCab_Cabfecultmodif_Z = value;
			}

		}

		/// <summary>
		/// Mode starts empty in both constructors.
		/// </summary>
		protected string gxTv_SdtCapaCab_Mode ;
		protected long gxTv_SdtCapaCab_Capacabid ;
		protected string gxTv_SdtCapaCab_Capacabnom ;
		protected DateTime gxTv_SdtCapaCab_Capafecini ;
		/// <summary>
		/// Null flags are shorts rather than bools and start at 0.
		/// </summary>
		protected short gxTv_SdtCapaCab_Capafecini_N ;
		protected DateTime gxTv_SdtCapaCab_Capafecfin ;
		protected short gxTv_SdtCapaCab_Capafecfin_N ;
		protected DateTime gxTv_SdtCapaCab_Capafecmax ;
		protected short gxTv_SdtCapaCab_Capafecmax_N ;
		protected decimal gxTv_SdtCapaCab_Capaavance ;
		protected string gxTv_SdtCapaCab_Caborigen ;
		protected short gxTv_SdtCapaCab_Caborigen_N ;
		protected DateTime gxTv_SdtCapaCab_Cabfeccreacion ;
		protected short gxTv_SdtCapaCab_Cabfeccreacion_N ;
		protected DateTime gxTv_SdtCapaCab_Cabfecultmodif ;
		protected short gxTv_SdtCapaCab_Cabfecultmodif_N ;
		/// <summary>
		/// The _Z key starts at 0, since neither constructor sets it.
		/// </summary>
		protected long gxTv_SdtCapaCab_Capacabid_Z ;
		protected string gxTv_SdtCapaCab_Capacabnom_Z ;
		protected DateTime gxTv_SdtCapaCab_Capafecini_Z ;
		protected DateTime gxTv_SdtCapaCab_Capafecfin_Z ;
		protected DateTime gxTv_SdtCapaCab_Capafecmax_Z ;
		/// <summary>
		/// Like the key, the _Z progress is left at its 0 default.
		/// </summary>
		protected decimal gxTv_SdtCapaCab_Capaavance_Z ;
		protected string gxTv_SdtCapaCab_Caborigen_Z ;
		protected DateTime gxTv_SdtCapaCab_Cabfeccreacion_Z ;
		protected DateTime gxTv_SdtCapaCab_Cabfecultmodif_Z ;
	}

}
