/*
 * Holds one row in memory as protected fields behind gxTpr_ properties, and hands loading and
 * saving to a capacext_bc that CreateTransaction builds. Each value setter calls SetDirty with the
 * field's name before storing the value. UpdateDirties later checks those marks on another
 * instance and copies across only the fields that were set there. Load sends the string key to
 * LoadKey on the object that getTransaction returns.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
	/// <summary>
	/// An external trainee (CapacExt) as a business component: the document (the key), name, origin and
	/// the times the row was created and last changed, with the null flags (_N), the copies of the values
	/// as read (_Z) and the mode. Its work is done by capacext_bc.
	/// </summary>
	public class SdtCapacExt : GxSilentTrnSdt
	{
		/// <summary>
		/// This is the only constructor, so an IGxContext is always needed. Strings start empty and
		/// dates start at DateTime.MinValue, while the short null flags keep the language default
		/// of 0.
		/// </summary>
		public SdtCapacExt( IGxContext context ) : base(context)
		{
			gxTv_SdtCapacExt_Mode = "";
			gxTv_SdtCapacExt_Capacextdo = "";
			gxTv_SdtCapacExt_Capacextno = "";
			gxTv_SdtCapacExt_Capacorigen = "";
			gxTv_SdtCapacExt_Capacfeccreacion = DateTime.MinValue;
			gxTv_SdtCapacExt_Capacfecultmodif = DateTime.MinValue;
			gxTv_SdtCapacExt_Capacextdo_Z = "";
			gxTv_SdtCapacExt_Capacextno_Z = "";
			gxTv_SdtCapacExt_Capacorigen_Z = "";
			gxTv_SdtCapacExt_Capacfeccreacion_Z = DateTime.MinValue;
			gxTv_SdtCapacExt_Capacfecultmodif_Z = DateTime.MinValue;
		}

		/// <summary>
		/// Creates the capacext_bc with this object's context and calls initialize on it before
		/// returning it, so callers always receive it initialized.
		/// </summary>
		protected override IGxSilentTrn CreateTransaction( )
		{
			capacext_bc trn = new capacext_bc(context);
			trn.initialize();
			return trn;
		}

		/// <summary>
		/// The key is boxed into a one-element object array and passed on as given, with no
		/// trimming or checking here.
		/// </summary>
		public void Load( string AV1577CapacExtDo )
		{
			getTransaction().LoadKey(new Object[] {(string)AV1577CapacExtDo});
		}

		/// <summary>Takes the values that were given to the other SDT.</summary>
		public void UpdateDirties( SdtCapacExt sdt )
		{
			// Each check uses the same name string that the matching setter passes to SetDirty, so
			// renaming one without the other makes that field stop being copied, with no error.
			// Assigning through the gxTpr_ setter also marks the field dirty on this instance. The
			// _N null flags, the _Z copies and Mode are not carried over.
			if ( sdt.IsDirty("Capacextdo") )
			{
				gxTpr_Capacextdo = sdt.gxTpr_Capacextdo;
			}
			if ( sdt.IsDirty("Capacextno") )
			{
				gxTpr_Capacextno = sdt.gxTpr_Capacextno;
			}
			if ( sdt.IsDirty("Capacorigen") )
			{
				gxTpr_Capacorigen = sdt.gxTpr_Capacorigen;
			}
			if ( sdt.IsDirty("Capacfeccreacion") )
			{
				gxTpr_Capacfeccreacion = sdt.gxTpr_Capacfeccreacion;
			}
			if ( sdt.IsDirty("Capacfecultmodif") )
			{
				gxTpr_Capacfecultmodif = sdt.gxTpr_Capacfecultmodif;
			}
		}

		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtCapacExt_Mode ;
			}

			// Unlike the value properties, Mode's setter does not call SetDirty, so UpdateDirties
			// never copies it.
			set {
				gxTv_SdtCapacExt_Mode = value;
			}

		}

		public string gxTpr_Capacextdo
		{
			get {
				return gxTv_SdtCapacExt_Capacextdo ;
			}

			set {
				SetDirty("Capacextdo");
				gxTv_SdtCapacExt_Capacextdo = value;
			}

		}

		public string gxTpr_Capacextno
		{
			get {
				return gxTv_SdtCapacExt_Capacextno ;
			}

			set {
				SetDirty("Capacextno");
				gxTv_SdtCapacExt_Capacextno = value;
			}

		}

		public string gxTpr_Capacorigen
		{
			get {
				return gxTv_SdtCapacExt_Capacorigen ;
			}

			set {
				SetDirty("Capacorigen");
				gxTv_SdtCapacExt_Capacorigen = value;
			}

		}

		public short gxTpr_Capacorigen_N
		{
			get {
				return gxTv_SdtCapacExt_Capacorigen_N ;
			}

			// Null flags are stored as given, without SetDirty. They are a short rather than a
			// bool, and nothing here limits them to 0 or 1.
			set {
				gxTv_SdtCapacExt_Capacorigen_N = value;
			}

		}

		public DateTime gxTpr_Capacfeccreacion
		{
			get {
				return gxTv_SdtCapacExt_Capacfeccreacion ;
			}

			set {
				SetDirty("Capacfeccreacion");
				gxTv_SdtCapacExt_Capacfeccreacion = value;
			}

		}

		public short gxTpr_Capacfeccreacion_N
		{
			get {
				return gxTv_SdtCapacExt_Capacfeccreacion_N ;
			}

			set {
				gxTv_SdtCapacExt_Capacfeccreacion_N = value;
			}

		}

		public DateTime gxTpr_Capacfecultmodif
		{
			get {
				return gxTv_SdtCapacExt_Capacfecultmodif ;
			}

			set {
				SetDirty("Capacfecultmodif");
				gxTv_SdtCapacExt_Capacfecultmodif = value;
			}

		}

		public short gxTpr_Capacfecultmodif_N
		{
			get {
				return gxTv_SdtCapacExt_Capacfecultmodif_N ;
			}

			set {
				gxTv_SdtCapacExt_Capacfecultmodif_N = value;
			}

		}

		public string gxTpr_Capacextdo_Z
		{
			get {
				return gxTv_SdtCapacExt_Capacextdo_Z ;
			}

			// The _Z setters also skip SetDirty, so a copy written here is never marked dirty and
			// is never picked up by UpdateDirties.
			set {
				gxTv_SdtCapacExt_Capacextdo_Z = value;
			}

		}

		public string gxTpr_Capacextno_Z
		{
			get {
				return gxTv_SdtCapacExt_Capacextno_Z ;
			}

			set {
				gxTv_SdtCapacExt_Capacextno_Z = value;
			}

		}

		public string gxTpr_Capacorigen_Z
		{
			get {
				return gxTv_SdtCapacExt_Capacorigen_Z ;
			}

			set {
				gxTv_SdtCapacExt_Capacorigen_Z = value;
			}

		}

		public DateTime gxTpr_Capacfeccreacion_Z
		{
			get {
				return gxTv_SdtCapacExt_Capacfeccreacion_Z ;
			}

			set {
				gxTv_SdtCapacExt_Capacfeccreacion_Z = value;
			}

		}

		public DateTime gxTpr_Capacfecultmodif_Z
		{
			get {
				return gxTv_SdtCapacExt_Capacfecultmodif_Z ;
			}

			set {
				gxTv_SdtCapacExt_Capacfecultmodif_Z = value;
			}

		}

		protected string gxTv_SdtCapacExt_Mode ;
		protected string gxTv_SdtCapacExt_Capacextdo ;
		protected string gxTv_SdtCapacExt_Capacextno ;
		protected string gxTv_SdtCapacExt_Capacorigen ;
		protected short gxTv_SdtCapacExt_Capacorigen_N ;
		protected DateTime gxTv_SdtCapacExt_Capacfeccreacion ;
		protected short gxTv_SdtCapacExt_Capacfeccreacion_N ;
		protected DateTime gxTv_SdtCapacExt_Capacfecultmodif ;
		protected short gxTv_SdtCapacExt_Capacfecultmodif_N ;
		protected string gxTv_SdtCapacExt_Capacextdo_Z ;
		protected string gxTv_SdtCapacExt_Capacextno_Z ;
		protected string gxTv_SdtCapacExt_Capacorigen_Z ;
		protected DateTime gxTv_SdtCapacExt_Capacfeccreacion_Z ;
		protected DateTime gxTv_SdtCapacExt_Capacfecultmodif_Z ;
	}

}
