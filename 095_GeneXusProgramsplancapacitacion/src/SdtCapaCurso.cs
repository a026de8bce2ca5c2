/*
 * Keeps one course row as protected fields behind gxTpr_ properties, and delegates reading and
 * writing to a capacurso_bc that CreateTransaction builds and initializes. The single key is the
 * long course id, which Load passes to LoadKey. Every value setter calls SetDirty with the field's
 * name before storing the value. UpdateDirties reads those marks on another instance and copies
 * only the fields that were set there. Beside a value there may be a short null flag (_N) and a
 * copy (_Z), but not every field has both.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
	/// <summary>
	/// A course (CapaCurso, table CapaCurs) as a business component: its key, name, objective, topics,
	/// whether it is internal, modality (P, V, H), hours, value, annotation flag, origin ("I" imported)
	/// and the times it was created and last changed, with the null flags (_N), the copies of the values
	/// as read (_Z) and the mode. Its work is done by capacurso_bc.
	/// </summary>
	public class SdtCapaCurso : GxSilentTrnSdt
	{
		/// <summary>
		/// This constructor takes no context and sets the same start values as the other one.
		/// Curtemas is set to empty but has no _Z field. The numeric, bool and key fields are not
		/// assigned, so they start at 0 or false.
		/// </summary>
		public SdtCapaCurso( )
		{
			/* Constructor for serialization */
			gxTv_SdtCapaCurso_Mode = "";
			gxTv_SdtCapaCurso_Curnom = "";
			gxTv_SdtCapaCurso_Curobjetivo = "";
			gxTv_SdtCapaCurso_Curtemas = "";
			gxTv_SdtCapaCurso_Curmodalidad = "";
			gxTv_SdtCapaCurso_Curorigen = "";
			gxTv_SdtCapaCurso_Curfeccreado = DateTime.MinValue;
			gxTv_SdtCapaCurso_Curfecultmodificado = DateTime.MinValue;
			gxTv_SdtCapaCurso_Curnom_Z = "";
			gxTv_SdtCapaCurso_Curobjetivo_Z = "";
			gxTv_SdtCapaCurso_Curmodalidad_Z = "";
			gxTv_SdtCapaCurso_Curorigen_Z = "";
			gxTv_SdtCapaCurso_Curfeccreado_Z = DateTime.MinValue;
			gxTv_SdtCapaCurso_Curfecultmodificado_Z = DateTime.MinValue;
		}

		/// <summary>
		/// Sets the same start values as the parameterless constructor, and passes the context to
		/// the base class.
		/// </summary>
		public SdtCapaCurso( IGxContext context ) : base(context)
		{
			gxTv_SdtCapaCurso_Mode = "";
			gxTv_SdtCapaCurso_Curnom = "";
			gxTv_SdtCapaCurso_Curobjetivo = "";
			gxTv_SdtCapaCurso_Curtemas = "";
			gxTv_SdtCapaCurso_Curmodalidad = "";
			gxTv_SdtCapaCurso_Curorigen = "";
			gxTv_SdtCapaCurso_Curfeccreado = DateTime.MinValue;
			gxTv_SdtCapaCurso_Curfecultmodificado = DateTime.MinValue;
			gxTv_SdtCapaCurso_Curnom_Z = "";
			gxTv_SdtCapaCurso_Curobjetivo_Z = "";
			gxTv_SdtCapaCurso_Curmodalidad_Z = "";
			gxTv_SdtCapaCurso_Curorigen_Z = "";
			gxTv_SdtCapaCurso_Curfeccreado_Z = DateTime.MinValue;
			gxTv_SdtCapaCurso_Curfecultmodificado_Z = DateTime.MinValue;
		}

		/// <summary>
		/// Returns a new capacurso_bc with this object's context, already initialized.
		/// </summary>
		protected override IGxSilentTrn CreateTransaction( )
		{
			capacurso_bc trn = new capacurso_bc(context);
			trn.initialize();
			return trn;
		}

		/// <summary>
		/// The id is boxed as a long in a one-element array; for example, Load(42) sends {42L}.
		/// </summary>
		public void Load( long AV1502CurId )
		{
			getTransaction().LoadKey(new Object[] {(long)AV1502CurId});
		}

		/// <summary>Takes the values that were given to the other SDT.</summary>
		public void UpdateDirties( SdtCapaCurso sdt )
		{
			// The names checked here must be the ones the setters pass to SetDirty; if they
			// differ, that field is left out with no error. Copying a dirty Curid changes this
			// instance's key. Null flags, _Z copies and Mode are not copied, so a field the other
			// SDT flagged null arrives here only as its plain value.
			if ( sdt.IsDirty("Curid") )
			{
				gxTpr_Curid = sdt.gxTpr_Curid;
			}
			if ( sdt.IsDirty("Curnom") )
			{
				gxTpr_Curnom = sdt.gxTpr_Curnom;
			}
			if ( sdt.IsDirty("Curobjetivo") )
			{
				gxTpr_Curobjetivo = sdt.gxTpr_Curobjetivo;
			}
			if ( sdt.IsDirty("Curtemas") )
			{
				gxTpr_Curtemas = sdt.gxTpr_Curtemas;
			}
			if ( sdt.IsDirty("Curinterno") )
			{
				gxTpr_Curinterno = sdt.gxTpr_Curinterno;
			}
			if ( sdt.IsDirty("Curmodalidad") )
			{
				gxTpr_Curmodalidad = sdt.gxTpr_Curmodalidad;
			}
			if ( sdt.IsDirty("Curchoraria") )
			{
				gxTpr_Curchoraria = sdt.gxTpr_Curchoraria;
			}
			if ( sdt.IsDirty("Curvalor") )
			{
				gxTpr_Curvalor = sdt.gxTpr_Curvalor;
			}
			if ( sdt.IsDirty("Curanotacion") )
			{
				gxTpr_Curanotacion = sdt.gxTpr_Curanotacion;
			}
			if ( sdt.IsDirty("Curorigen") )
			{
				gxTpr_Curorigen = sdt.gxTpr_Curorigen;
			}
			if ( sdt.IsDirty("Curfeccreado") )
			{
				gxTpr_Curfeccreado = sdt.gxTpr_Curfeccreado;
			}
			if ( sdt.IsDirty("Curfecultmodificado") )
			{
				gxTpr_Curfecultmodificado = sdt.gxTpr_Curfecultmodificado;
			}
		}

		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtCapaCurso_Mode ;
			}

			// Mode is stored without SetDirty, so it never counts as a change for UpdateDirties.
			set {
				gxTv_SdtCapaCurso_Mode = value;
			}

		}

		public long gxTpr_Curid
		{
			get {
				return gxTv_SdtCapaCurso_Curid ;
			}

			set {
				SetDirty("Curid");
				gxTv_SdtCapaCurso_Curid = value;
			}

		}

		public string gxTpr_Curnom
		{
			get {
				return gxTv_SdtCapaCurso_Curnom ;
			}

			set {
				SetDirty("Curnom");
				gxTv_SdtCapaCurso_Curnom = value;
			}

		}

		public string gxTpr_Curobjetivo
		{
			get {
				return gxTv_SdtCapaCurso_Curobjetivo ;
			}

			set {
				SetDirty("Curobjetivo");
				gxTv_SdtCapaCurso_Curobjetivo = value;
			}

		}

		/// <summary>
		/// Null flag for the objective. Like every _N setter here, it stores the short as given and
		/// does not mark the field dirty.
		/// </summary>
		public short gxTpr_Curobjetivo_N
		{
			get {
				return gxTv_SdtCapaCurso_Curobjetivo_N ;
			}

			set {
				gxTv_SdtCapaCurso_Curobjetivo_N = value;
			}

		}

		public string gxTpr_Curtemas
		{
			get {
				return gxTv_SdtCapaCurso_Curtemas ;
			}

			set {
				SetDirty("Curtemas");
				gxTv_SdtCapaCurso_Curtemas = value;
			}

		}

		public short gxTpr_Curtemas_N
		{
			get {
				return gxTv_SdtCapaCurso_Curtemas_N ;
			}

			set {
				gxTv_SdtCapaCurso_Curtemas_N = value;
			}

		}

		/// <summary>
		/// Curinterno is a plain bool with no null flag, so it cannot hold an unknown value. Its _Z
		/// copy is a bool too.
		/// </summary>
		public bool gxTpr_Curinterno
		{
			get {
				return gxTv_SdtCapaCurso_Curinterno ;
			}

			set {
				SetDirty("Curinterno");
				gxTv_SdtCapaCurso_Curinterno = value;
			}

		}

		/// <summary>
		/// Modality has no _N field, so it is never flagged null here. Its start value is an empty
		/// string.
		/// </summary>
		public string gxTpr_Curmodalidad
		{
			get {
				return gxTv_SdtCapaCurso_Curmodalidad ;
			}

			set {
				SetDirty("Curmodalidad");
				gxTv_SdtCapaCurso_Curmodalidad = value;
			}

		}

		/// <summary>
		/// Hours are an int, so a missing value can be told apart from 0 only through
		/// Curchoraria_N.
		/// </summary>
		public int gxTpr_Curchoraria
		{
			get {
				return gxTv_SdtCapaCurso_Curchoraria ;
			}

			set {
				SetDirty("Curchoraria");
				gxTv_SdtCapaCurso_Curchoraria = value;
			}

		}

		public short gxTpr_Curchoraria_N
		{
			get {
				return gxTv_SdtCapaCurso_Curchoraria_N ;
			}

			set {
				gxTv_SdtCapaCurso_Curchoraria_N = value;
			}

		}

		/// <summary>
		/// The value is a decimal that starts at 0. Whether it is absent is carried by its _N flag,
		/// not by the number.
		/// </summary>
		public decimal gxTpr_Curvalor
		{
			get {
				return gxTv_SdtCapaCurso_Curvalor ;
			}

			set {
				SetDirty("Curvalor");
				gxTv_SdtCapaCurso_Curvalor = value;
			}

		}

		public short gxTpr_Curvalor_N
		{
			get {
				return gxTv_SdtCapaCurso_Curvalor_N ;
			}

			set {
				gxTv_SdtCapaCurso_Curvalor_N = value;
			}

		}

		/// <summary>
		/// The annotation flag is a short rather than a bool, with its own _N flag; nothing here
		/// limits which values it takes.
		/// </summary>
		public short gxTpr_Curanotacion
		{
			get {
				return gxTv_SdtCapaCurso_Curanotacion ;
			}

			set {
				SetDirty("Curanotacion");
				gxTv_SdtCapaCurso_Curanotacion = value;
			}

		}

		public short gxTpr_Curanotacion_N
		{
			get {
				return gxTv_SdtCapaCurso_Curanotacion_N ;
			}

			set {
				gxTv_SdtCapaCurso_Curanotacion_N = value;
			}

		}

		public string gxTpr_Curorigen
		{
			get {
				return gxTv_SdtCapaCurso_Curorigen ;
			}

			set {
				SetDirty("Curorigen");
				gxTv_SdtCapaCurso_Curorigen = value;
			}

		}

		public short gxTpr_Curorigen_N
		{
			get {
				return gxTv_SdtCapaCurso_Curorigen_N ;
			}

			set {
				gxTv_SdtCapaCurso_Curorigen_N = value;
			}

		}

		/// <summary>
		/// The creation time starts at DateTime.MinValue. Its _N flag, not that date, carries
		/// whether it is null.
		/// </summary>
		public DateTime gxTpr_Curfeccreado
		{
			get {
				return gxTv_SdtCapaCurso_Curfeccreado ;
			}

			set {
				SetDirty("Curfeccreado");
				gxTv_SdtCapaCurso_Curfeccreado = value;
			}

		}

		public short gxTpr_Curfeccreado_N
		{
			get {
				return gxTv_SdtCapaCurso_Curfeccreado_N ;
			}

			set {
				gxTv_SdtCapaCurso_Curfeccreado_N = value;
			}

		}

		public DateTime gxTpr_Curfecultmodificado
		{
			get {
				return gxTv_SdtCapaCurso_Curfecultmodificado ;
			}

			set {
				SetDirty("Curfecultmodificado");
				gxTv_SdtCapaCurso_Curfecultmodificado = value;
			}

		}

		public short gxTpr_Curfecultmodificado_N
		{
			get {
				return gxTv_SdtCapaCurso_Curfecultmodificado_N ;
			}

			set {
				gxTv_SdtCapaCurso_Curfecultmodificado_N = value;
			}

		}

		/// <summary>
		/// The _Z properties store values without SetDirty. There is no Curtemas_Z, so the topics
		/// field has no copy as read.
		/// </summary>
		public long gxTpr_Curid_Z
		{
			get {
				return gxTv_SdtCapaCurso_Curid_Z ;
			}

			set {
				gxTv_SdtCapaCurso_Curid_Z = value;
			}

		}

		public string gxTpr_Curnom_Z
		{
			get {
				return gxTv_SdtCapaCurso_Curnom_Z ;
			}

			set {
				gxTv_SdtCapaCurso_Curnom_Z = value;
			}

		}

		public string gxTpr_Curobjetivo_Z
		{
			get {
				return gxTv_SdtCapaCurso_Curobjetivo_Z ;
			}

			set {
				gxTv_SdtCapaCurso_Curobjetivo_Z = value;
			}

		}

		public bool gxTpr_Curinterno_Z
		{
			get {
				return gxTv_SdtCapaCurso_Curinterno_Z ;
			}

			set {
				gxTv_SdtCapaCurso_Curinterno_Z = value;
			}

		}

		public string gxTpr_Curmodalidad_Z
		{
			get {
				return gxTv_SdtCapaCurso_Curmodalidad_Z ;
			}

			set {
				gxTv_SdtCapaCurso_Curmodalidad_Z = value;
			}

		}

		public int gxTpr_Curchoraria_Z
		{
			get {
				return gxTv_SdtCapaCurso_Curchoraria_Z ;
			}

			set {
				gxTv_SdtCapaCurso_Curchoraria_Z = value;
			}

		}

		public decimal gxTpr_Curvalor_Z
		{
			get {
				return gxTv_SdtCapaCurso_Curvalor_Z ;
			}

			set {
				gxTv_SdtCapaCurso_Curvalor_Z = value;
			}

		}

		public short gxTpr_Curanotacion_Z
		{
			get {
				return gxTv_SdtCapaCurso_Curanotacion_Z ;
			}

			set {
				gxTv_SdtCapaCurso_Curanotacion_Z = value;
			}

		}

		public string gxTpr_Curorigen_Z
		{
			get {
				return gxTv_SdtCapaCurso_Curorigen_Z ;
			}

			set {
				gxTv_SdtCapaCurso_Curorigen_Z = value;
			}

		}

		public DateTime gxTpr_Curfeccreado_Z
		{
			get {
				return gxTv_SdtCapaCurso_Curfeccreado_Z ;
			}

			set {
				gxTv_SdtCapaCurso_Curfeccreado_Z = value;
			}

		}

		public DateTime gxTpr_Curfecultmodificado_Z
		{
			get {
				return gxTv_SdtCapaCurso_Curfecultmodificado_Z ;
			}

			set {
				gxTv_SdtCapaCurso_Curfecultmodificado_Z = value;
			}

		}
		/// <summary>
		/// The fields are protected, so a subclass can change them directly and bypass SetDirty.
		/// </summary>
		protected string gxTv_SdtCapaCurso_Mode ;
		protected long gxTv_SdtCapaCurso_Curid ;
		protected string gxTv_SdtCapaCurso_Curnom ;
		protected string gxTv_SdtCapaCurso_Curobjetivo ;
		protected short gxTv_SdtCapaCurso_Curobjetivo_N ;
		protected string gxTv_SdtCapaCurso_Curtemas ;
		protected short gxTv_SdtCapaCurso_Curtemas_N ;
		protected bool gxTv_SdtCapaCurso_Curinterno ;
		protected string gxTv_SdtCapaCurso_Curmodalidad ;
		protected int gxTv_SdtCapaCurso_Curchoraria ;
		protected short gxTv_SdtCapaCurso_Curchoraria_N ;
		protected decimal gxTv_SdtCapaCurso_Curvalor ;
		protected short gxTv_SdtCapaCurso_Curvalor_N ;
		protected short gxTv_SdtCapaCurso_Curanotacion ;
		protected short gxTv_SdtCapaCurso_Curanotacion_N ;
		protected string gxTv_SdtCapaCurso_Curorigen ;
		protected short gxTv_SdtCapaCurso_Curorigen_N ;
		protected DateTime gxTv_SdtCapaCurso_Curfeccreado ;
		protected short gxTv_SdtCapaCurso_Curfeccreado_N ;
		protected DateTime gxTv_SdtCapaCurso_Curfecultmodificado ;
		protected short gxTv_SdtCapaCurso_Curfecultmodificado_N ;
		protected long gxTv_SdtCapaCurso_Curid_Z ;
		protected string gxTv_SdtCapaCurso_Curnom_Z ;
		protected string gxTv_SdtCapaCurso_Curobjetivo_Z ;
		protected bool gxTv_SdtCapaCurso_Curinterno_Z ;
		protected string gxTv_SdtCapaCurso_Curmodalidad_Z ;
		protected int gxTv_SdtCapaCurso_Curchoraria_Z ;
		protected decimal gxTv_SdtCapaCurso_Curvalor_Z ;
		protected short gxTv_SdtCapaCurso_Curanotacion_Z ;
		protected string gxTv_SdtCapaCurso_Curorigen_Z ;
		protected DateTime gxTv_SdtCapaCurso_Curfeccreado_Z ;
		protected DateTime gxTv_SdtCapaCurso_Curfecultmodificado_Z ;
	}

}
