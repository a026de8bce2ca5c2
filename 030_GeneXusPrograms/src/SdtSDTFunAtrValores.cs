/*
 * Holds, in memory, a list of attribute definitions, each paired with a current value and the
 * value it had when loaded. The outer type only wraps a collection of item objects. Each item is a
 * flat set of properties, each property backed by one protected field with no checks or conversion
 * in between. Both constructors of each type leave the object in the same state, so a serialized
 * and a context-built object start alike.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The additional attributes with their values, as the pages that show or change them list
	/// them (dcatrvalores for a position's description): one item per attribute.
	/// </summary>
	public class SdtSDTFunAtrValores : GxUserType
	{
		/// <summary>
		/// Used for deserialization; like the other constructor it builds an empty collection, so
		/// gxTpr_Items is not null right after construction.
		/// </summary>
		public SdtSDTFunAtrValores( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTFunAtrValores_Items = new GXBaseCollection<SdtSDTFunAtrValores_SDTFunAtrValoresItems>( context, "SDTFunAtrValoresItems", "Humano");
		}

		public SdtSDTFunAtrValores( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTFunAtrValores_Items = new GXBaseCollection<SdtSDTFunAtrValores_SDTFunAtrValoresItems>( context, "SDTFunAtrValoresItems", "Humano");
		}

		/// <summary>
		/// The setter replaces the whole collection rather than copying items into it, so a null
		/// assigned here makes later reads return null.
		/// </summary>
		public GXBaseCollection<SdtSDTFunAtrValores_SDTFunAtrValoresItems> gxTpr_Items
		{
			get {
				return gxTv_SdtSDTFunAtrValores_Items ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_Items = value;
			}

		}

		protected GXBaseCollection<SdtSDTFunAtrValores_SDTFunAtrValoresItems> gxTv_SdtSDTFunAtrValores_Items ;
	}

	/// <summary>
	/// One additional attribute: its definition (id, description, type, length, decimals,
	/// classification, help, upper case and required flags, validation, initial value, the
	/// values it may take) and its value, with the value it had when it was loaded.
	/// </summary>
	public class SdtSDTFunAtrValores_SDTFunAtrValoresItems : GxUserType
	{
		/// <summary>
		/// Every string field starts empty and the three short fields start at zero, so a new item
		/// has no null strings.
		/// </summary>
		public SdtSDTFunAtrValores_SDTFunAtrValoresItems( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funadescripcion = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funatipo = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaclasif = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaayuda = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funamayusculas = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaobligatorio = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalidacion = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalinicializacion = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalor = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalorant = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Valores = "";
		}

		/// <summary>
		/// Same defaults as the parameterless constructor, with the context passed to the base
		/// type.
		/// </summary>
		public SdtSDTFunAtrValores_SDTFunAtrValoresItems( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funadescripcion = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funatipo = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaclasif = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaayuda = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funamayusculas = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaobligatorio = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalidacion = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalinicializacion = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalor = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalorant = "";
			gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Valores = "";
		}

		/// <summary>
		/// A short, the same type as the FunAId column that the attribute cursor H00734 reads.
		/// </summary>
		public short gxTpr_Funaid
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaid ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaid = value;
			}

		}

		public string gxTpr_Funadescripcion
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funadescripcion ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funadescripcion = value;
			}

		}

		public string gxTpr_Funatipo
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funatipo ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funatipo = value;
			}

		}

		/// <summary>
		/// Length and, in the next property, decimals are shorts, like FunALongit and FunADecima in
		/// H00734.
		/// </summary>
		public short gxTpr_Funalongitud
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funalongitud ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funalongitud = value;
			}

		}

		public short gxTpr_Funadecimales
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funadecimales ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funadecimales = value;
			}

		}

		public string gxTpr_Funaclasif
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaclasif ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaclasif = value;
			}

		}

		public string gxTpr_Funaayuda
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaayuda ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaayuda = value;
			}

		}

		/// <summary>
		/// Upper case and required flags are kept as strings, not booleans, like the one-character
		/// FunAMayusc and FunAObliga columns.
		/// </summary>
		public string gxTpr_Funamayusculas
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funamayusculas ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funamayusculas = value;
			}

		}

		public string gxTpr_Funaobligatorio
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaobligatorio ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaobligatorio = value;
			}

		}

		public string gxTpr_Funavalidacion
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalidacion ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalidacion = value;
			}

		}

		public string gxTpr_Funavalinicializacion
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalinicializacion ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalinicializacion = value;
			}

		}

		/// <summary>
		/// Current value, held as text whatever the attribute's type.
		/// </summary>
		public string gxTpr_Funavalor
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalor ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalor = value;
			}

		}

		/// <summary>
		/// Kept apart from the current value, so a caller can compare the two to tell whether the
		/// value was changed after loading.
		/// </summary>
		public string gxTpr_Funavalorant
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalorant ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalorant = value;
			}

		}

		/// <summary>
		/// One string; any list of values it carries must be encoded inside it.
		/// </summary>
		public string gxTpr_Valores
		{
			get {
				return gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Valores ;
			}

			set {
				gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Valores = value;
			}

		}

		/// <summary>
		/// Backing fields are protected, so a subclass can reach them without going through the
		/// properties.
		/// </summary>
		protected short gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaid ;
		protected string gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funadescripcion ;
		protected string gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funatipo ;
		protected short gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funalongitud ;
		protected short gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funadecimales ;
		protected string gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaclasif ;
		protected string gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaayuda ;
		protected string gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funamayusculas ;
		protected string gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funaobligatorio ;
		protected string gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalidacion ;
		protected string gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalinicializacion ;
		protected string gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalor ;
		protected string gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Funavalorant ;
		protected string gxTv_SdtSDTFunAtrValores_SDTFunAtrValoresItems_Valores ;
	}

}
