/*
 * Holds one NotifAG record for the silent-transaction support of GxSilentTrnSdt. The setters of
 * the six data fields call SetDirty with the field's name, and UpdateDirties uses those names to
 * copy from another instance only the values that were set on it. Mode, Notifchvisto_N and the _Z
 * properties are set without marking anything. Load hands the three key values to the transaction
 * that CreateTransaction builds.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A notification of self-service (NotifAG) as a business component: its key (the employee,
	/// the date and the type), its text, its state (P pending, V seen) and when it was seen, with
	/// the copies of the values as read (_Z) and the mode. Its work is done by notifag_bc.
	/// </summary>
	public class SdtNotifAG : GxSilentTrnSdt
	{
		/// <summary>
		/// Strings start empty and dates start at DateTime.MinValue, so no field is null. The int
		/// and short fields keep their default of 0.
		/// </summary>
		public SdtNotifAG( )
		{
			/* Constructor for serialization */
			gxTv_SdtNotifAG_Mode = "";
			gxTv_SdtNotifAG_Notifecha = DateTime.MinValue;
			gxTv_SdtNotifAG_Notitipo = "";
			gxTv_SdtNotifAG_Notidesc = "";
			gxTv_SdtNotifAG_Notiestado = "";
			gxTv_SdtNotifAG_Notifchvisto = DateTime.MinValue;
			gxTv_SdtNotifAG_Notifecha_Z = DateTime.MinValue;
			gxTv_SdtNotifAG_Notitipo_Z = "";
			gxTv_SdtNotifAG_Notidesc_Z = "";
			gxTv_SdtNotifAG_Notiestado_Z = "";
			gxTv_SdtNotifAG_Notifchvisto_Z = DateTime.MinValue;
		}

		/// <summary>
		/// Sets the same starting values as the parameterless constructor and passes the context to
		/// the base.
		/// </summary>
		public SdtNotifAG( IGxContext context ) : base(context)
		{
			gxTv_SdtNotifAG_Mode = "";
			gxTv_SdtNotifAG_Notifecha = DateTime.MinValue;
			gxTv_SdtNotifAG_Notitipo = "";
			gxTv_SdtNotifAG_Notidesc = "";
			gxTv_SdtNotifAG_Notiestado = "";
			gxTv_SdtNotifAG_Notifchvisto = DateTime.MinValue;
			gxTv_SdtNotifAG_Notifecha_Z = DateTime.MinValue;
			gxTv_SdtNotifAG_Notitipo_Z = "";
			gxTv_SdtNotifAG_Notidesc_Z = "";
			gxTv_SdtNotifAG_Notiestado_Z = "";
			gxTv_SdtNotifAG_Notifchvisto_Z = DateTime.MinValue;
		}

		protected override IGxSilentTrn CreateTransaction( )
		{
			// Runs initialize before returning the transaction, so LoadKey and later calls find it
			// set up.
			notifag_bc trn = new notifag_bc(context);
			trn.initialize();
			return trn;
		}

		public void Load( int AV1483NotiFunId ,
		                  DateTime AV1478NotiFecha ,
		                  string AV1479NotiTipo )
		{
			// Passes the key in the order employee, date, type; each cast boxes the value with the
			// exact type placed in the array.
			getTransaction().LoadKey(new Object[] {(int)AV1483NotiFunId, (DateTime)AV1478NotiFecha, (string)AV1479NotiTipo});
		}

		/// <summary>Takes the values that were given to the other SDT.</summary>
		public void UpdateDirties( SdtNotifAG sdt )
		{
			// Each check must use the same name string that the matching setter passes to
			// SetDirty. If one of them is renamed without the other, that field stops being
			// copied.
			if ( sdt.IsDirty("Notifunid") )
			{
				// Assigning through the setter also marks the field dirty on this instance, so a
				// later UpdateDirties from this object passes it on.
				gxTpr_Notifunid = sdt.gxTpr_Notifunid;
			}
			if ( sdt.IsDirty("Notifecha") )
			{
				gxTpr_Notifecha = sdt.gxTpr_Notifecha;
			}
			if ( sdt.IsDirty("Notitipo") )
			{
				gxTpr_Notitipo = sdt.gxTpr_Notitipo;
			}
			if ( sdt.IsDirty("Notidesc") )
			{
				gxTpr_Notidesc = sdt.gxTpr_Notidesc;
			}
			if ( sdt.IsDirty("Notiestado") )
			{
				gxTpr_Notiestado = sdt.gxTpr_Notiestado;
			}
			if ( sdt.IsDirty("Notifchvisto") )
			{
				gxTpr_Notifchvisto = sdt.gxTpr_Notifchvisto;
			}
		}

		/// <summary>
		/// Mode is set without SetDirty, so UpdateDirties never copies it.
		/// </summary>
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtNotifAG_Mode ;
			}

			set {
				gxTv_SdtNotifAG_Mode = value;
			}

		}

		public int gxTpr_Notifunid
		{
			get {
				return gxTv_SdtNotifAG_Notifunid ;
			}

			set {
				SetDirty("Notifunid");
				gxTv_SdtNotifAG_Notifunid = value;
			}

		}

		public DateTime gxTpr_Notifecha
		{
			get {
				return gxTv_SdtNotifAG_Notifecha ;
			}

			set {
				SetDirty("Notifecha");
				gxTv_SdtNotifAG_Notifecha = value;
			}

		}

		public string gxTpr_Notitipo
		{
			get {
				return gxTv_SdtNotifAG_Notitipo ;
			}

			set {
				SetDirty("Notitipo");
				gxTv_SdtNotifAG_Notitipo = value;
			}

		}

		public string gxTpr_Notidesc
		{
			get {
				return gxTv_SdtNotifAG_Notidesc ;
			}

			set {
				SetDirty("Notidesc");
				gxTv_SdtNotifAG_Notidesc = value;
			}

		}

		public string gxTpr_Notiestado
		{
			get {
				return gxTv_SdtNotifAG_Notiestado ;
			}

			set {
				SetDirty("Notiestado");
				gxTv_SdtNotifAG_Notiestado = value;
			}

		}

		public DateTime gxTpr_Notifchvisto
		{
			get {
				return gxTv_SdtNotifAG_Notifchvisto ;
			}

			set {
				SetDirty("Notifchvisto");
				gxTv_SdtNotifAG_Notifchvisto = value;
			}

		}

		/// <summary>
		/// This setter marks nothing, and UpdateDirties does not copy the flag, so copying
		/// Notifchvisto through UpdateDirties leaves Notifchvisto_N as it was.
		/// </summary>
		public short gxTpr_Notifchvisto_N
		{
			get {
				return gxTv_SdtNotifAG_Notifchvisto_N ;
			}

			set {
				gxTv_SdtNotifAG_Notifchvisto_N = value;
			}

		}

		/// <summary>
		/// None of the _Z setters call SetDirty, so setting them does not affect what UpdateDirties
		/// copies.
		/// </summary>
		public int gxTpr_Notifunid_Z
		{
			get {
				return gxTv_SdtNotifAG_Notifunid_Z ;
			}

			set {
				gxTv_SdtNotifAG_Notifunid_Z = value;
			}

		}

		public DateTime gxTpr_Notifecha_Z
		{
			get {
				return gxTv_SdtNotifAG_Notifecha_Z ;
			}

			set {
				gxTv_SdtNotifAG_Notifecha_Z = value;
			}

		}

		public string gxTpr_Notitipo_Z
		{
			get {
				return gxTv_SdtNotifAG_Notitipo_Z ;
			}

			set {
				gxTv_SdtNotifAG_Notitipo_Z = value;
			}

		}

		public string gxTpr_Notidesc_Z
		{
			get {
				return gxTv_SdtNotifAG_Notidesc_Z ;
			}

			set {
				gxTv_SdtNotifAG_Notidesc_Z = value;
			}

		}

		public string gxTpr_Notiestado_Z
		{
			get {
				return gxTv_SdtNotifAG_Notiestado_Z ;
			}

			set {
				gxTv_SdtNotifAG_Notiestado_Z = value;
			}

		}

		public DateTime gxTpr_Notifchvisto_Z
		{
			get {
				return gxTv_SdtNotifAG_Notifchvisto_Z ;
			}

			set {
				gxTv_SdtNotifAG_Notifchvisto_Z = value;
			}

		}

		protected string gxTv_SdtNotifAG_Mode ;
		protected int gxTv_SdtNotifAG_Notifunid ;
		protected DateTime gxTv_SdtNotifAG_Notifecha ;
		protected string gxTv_SdtNotifAG_Notitipo ;
		protected string gxTv_SdtNotifAG_Notidesc ;
		protected string gxTv_SdtNotifAG_Notiestado ;
		protected DateTime gxTv_SdtNotifAG_Notifchvisto ;
		protected short gxTv_SdtNotifAG_Notifchvisto_N ;
		protected int gxTv_SdtNotifAG_Notifunid_Z ;
		protected DateTime gxTv_SdtNotifAG_Notifecha_Z ;
		protected string gxTv_SdtNotifAG_Notitipo_Z ;
		protected string gxTv_SdtNotifAG_Notidesc_Z ;
		protected string gxTv_SdtNotifAG_Notiestado_Z ;
		protected DateTime gxTv_SdtNotifAG_Notifchvisto_Z ;
	}

}
