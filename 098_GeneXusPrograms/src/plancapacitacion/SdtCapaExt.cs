/*
 * Holds the fields of one external trainer in memory and records which ones were set. Setters for
 * the key, description, origin and the two dates call SetDirty before storing the value. The mode,
 * null flag and _Z setters store without marking anything. Loading and saving go through the base
 * class, which asks CreateTransaction for the capaext_bc that does the work, and UpdateDirties
 * merges another instance by copying only the fields that instance marked.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
	/// <summary>
	/// An external trainer (CapaExt) as a business component: its key, description, origin ("I"
	/// imported) and the times it was created and last changed, with the null flags (_N), the copies
	/// of the values as read (_Z) and the mode. Its work is done by capaext_bc.
	/// </summary>
	public class SdtCapaExt : GxSilentTrnSdt
	{
		/// <summary>
		/// Strings start empty and dates start at DateTime.MinValue, so no reference field is null;
		/// Capaid, its _Z copy and the _N flags keep their default of 0.
		/// </summary>
		public SdtCapaExt( )
		{
			/* Constructor for serialization */
			gxTv_SdtCapaExt_Mode = "";
			gxTv_SdtCapaExt_Capadesc = "";
			gxTv_SdtCapaExt_Capaorigen = "";
			gxTv_SdtCapaExt_Capafeccreacion = DateTime.MinValue;
			gxTv_SdtCapaExt_Capafecultmodif = DateTime.MinValue;
			gxTv_SdtCapaExt_Capadesc_Z = "";
			gxTv_SdtCapaExt_Capaorigen_Z = "";
			gxTv_SdtCapaExt_Capafeccreacion_Z = DateTime.MinValue;
			gxTv_SdtCapaExt_Capafecultmodif_Z = DateTime.MinValue;
		}

		/// <summary>
		/// Sets the same defaults as the constructor above, but is bound to the caller's context,
		/// which CreateTransaction later passes on.
		/// </summary>
		public SdtCapaExt( IGxContext context ) : base(context)
		{
			gxTv_SdtCapaExt_Mode = "";
			gxTv_SdtCapaExt_Capadesc = "";
			gxTv_SdtCapaExt_Capaorigen = "";
			gxTv_SdtCapaExt_Capafeccreacion = DateTime.MinValue;
			gxTv_SdtCapaExt_Capafecultmodif = DateTime.MinValue;
			gxTv_SdtCapaExt_Capadesc_Z = "";
			gxTv_SdtCapaExt_Capaorigen_Z = "";
			gxTv_SdtCapaExt_Capafeccreacion_Z = DateTime.MinValue;
			gxTv_SdtCapaExt_Capafecultmodif_Z = DateTime.MinValue;
		}

		/// <summary>
		/// The transaction is built on this object's context and initialized before it is returned,
		/// so the base class gets one that is ready to use.
		/// </summary>
		protected override IGxSilentTrn CreateTransaction( )
		{
			capaext_bc trn = new capaext_bc(context);
			trn.initialize();
			return trn;
		}

		/// <summary>
		/// Passes the key as a one-element array to the transaction's LoadKey.
		/// </summary>
		public void Load( int AV1498CapaId )
		{
			getTransaction().LoadKey(new Object[] {(int)AV1498CapaId});
		}

		/// <summary>Takes the values that were given to the other SDT.</summary>
		public void UpdateDirties( SdtCapaExt sdt )
		{
			// Each field is checked on its own, so if sdt had only Capadesc assigned, only
			// Capadesc is copied. Because the copy goes through the setter, the field becomes
			// dirty here too. Mode, the _N flags and the _Z copies are never copied.
			if ( sdt.IsDirty("Capaid") )
			{
				gxTpr_Capaid = sdt.gxTpr_Capaid;
			}
			if ( sdt.IsDirty("Capadesc") )
			{
				gxTpr_Capadesc = sdt.gxTpr_Capadesc;
			}
			if ( sdt.IsDirty("Capaorigen") )
			{
				gxTpr_Capaorigen = sdt.gxTpr_Capaorigen;
			}
			if ( sdt.IsDirty("Capafeccreacion") )
			{
				gxTpr_Capafeccreacion = sdt.gxTpr_Capafeccreacion;
			}
			if ( sdt.IsDirty("Capafecultmodif") )
			{
				gxTpr_Capafecultmodif = sdt.gxTpr_Capafecultmodif;
			}
		}

		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtCapaExt_Mode ;
			}

			set {
				gxTv_SdtCapaExt_Mode = value;
			}

		}

		public int gxTpr_Capaid
		{
			get {
				return gxTv_SdtCapaExt_Capaid ;
			}

			// Marks the field dirty before storing it; UpdateDirties on another instance relies on
			// that mark.
			set {
				SetDirty("Capaid");
				gxTv_SdtCapaExt_Capaid = value;
			}

		}

		public string gxTpr_Capadesc
		{
			get {
				return gxTv_SdtCapaExt_Capadesc ;
			}

			set {
				SetDirty("Capadesc");
				gxTv_SdtCapaExt_Capadesc = value;
			}

		}

		public string gxTpr_Capaorigen
		{
			get {
				return gxTv_SdtCapaExt_Capaorigen ;
			}

			set {
				SetDirty("Capaorigen");
				gxTv_SdtCapaExt_Capaorigen = value;
			}

		}

		/// <summary>
		/// A short flag whose setter does not mark anything dirty, unlike the value setters.
		/// </summary>
		public short gxTpr_Capaorigen_N
		{
			get {
				return gxTv_SdtCapaExt_Capaorigen_N ;
			}

			set {
				gxTv_SdtCapaExt_Capaorigen_N = value;
			}

		}

		public DateTime gxTpr_Capafeccreacion
		{
			get {
				return gxTv_SdtCapaExt_Capafeccreacion ;
			}

			set {
				SetDirty("Capafeccreacion");
				gxTv_SdtCapaExt_Capafeccreacion = value;
			}

		}

		public short gxTpr_Capafeccreacion_N
		{
			get {
				return gxTv_SdtCapaExt_Capafeccreacion_N ;
			}

			set {
				gxTv_SdtCapaExt_Capafeccreacion_N = value;
			}

		}

		public DateTime gxTpr_Capafecultmodif
		{
			get {
				return gxTv_SdtCapaExt_Capafecultmodif ;
			}

			set {
				SetDirty("Capafecultmodif");
				gxTv_SdtCapaExt_Capafecultmodif = value;
			}

		}

		public short gxTpr_Capafecultmodif_N
		{
			get {
				return gxTv_SdtCapaExt_Capafecultmodif_N ;
			}

			set {
				gxTv_SdtCapaExt_Capafecultmodif_N = value;
			}

		}

		/// <summary>
		/// The _Z properties store plain values with no dirty marking.
		/// </summary>
		public int gxTpr_Capaid_Z
		{
			get {
				return gxTv_SdtCapaExt_Capaid_Z ;
			}

			set {
				gxTv_SdtCapaExt_Capaid_Z = value;
			}

		}

		public string gxTpr_Capadesc_Z
		{
			get {
				return gxTv_SdtCapaExt_Capadesc_Z ;
			}

			set {
				gxTv_SdtCapaExt_Capadesc_Z = value;
			}

		}

		public string gxTpr_Capaorigen_Z
		{
			get {
				return gxTv_SdtCapaExt_Capaorigen_Z ;
			}

			set {
				gxTv_SdtCapaExt_Capaorigen_Z = value;
			}

		}

		public DateTime gxTpr_Capafeccreacion_Z
		{
			get {
				return gxTv_SdtCapaExt_Capafeccreacion_Z ;
			}

			set {
				gxTv_SdtCapaExt_Capafeccreacion_Z = value;
			}

		}

		public DateTime gxTpr_Capafecultmodif_Z
		{
			get {
				return gxTv_SdtCapaExt_Capafecultmodif_Z ;
			}

			set {
				gxTv_SdtCapaExt_Capafecultmodif_Z = value;
			}

		}

		/// <summary>
		/// Backing fields; each gxTpr_ property reads and writes exactly one of them.
		/// </summary>
		protected string gxTv_SdtCapaExt_Mode ;
		protected int gxTv_SdtCapaExt_Capaid ;
		protected string gxTv_SdtCapaExt_Capadesc ;
		protected string gxTv_SdtCapaExt_Capaorigen ;
		protected short gxTv_SdtCapaExt_Capaorigen_N ;
		protected DateTime gxTv_SdtCapaExt_Capafeccreacion ;
		protected short gxTv_SdtCapaExt_Capafeccreacion_N ;
		protected DateTime gxTv_SdtCapaExt_Capafecultmodif ;
		protected short gxTv_SdtCapaExt_Capafecultmodif_N ;
		protected int gxTv_SdtCapaExt_Capaid_Z ;
		protected string gxTv_SdtCapaExt_Capadesc_Z ;
		protected string gxTv_SdtCapaExt_Capaorigen_Z ;
		protected DateTime gxTv_SdtCapaExt_Capafeccreacion_Z ;
		protected DateTime gxTv_SdtCapaExt_Capafecultmodif_Z ;
	}

}
