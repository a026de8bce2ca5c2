/*
 * Holds one competence row of the results page as plain properties over protected fields, with no
 * logic beyond get and set. Both constructors set every string field to "", so a new object
 * returns empty strings rather than null. The numbers start at 0 and the Selecc flags at false.
 * The two constructors set the same fields, so a field added to one has to be added to the other
 * to keep both starting states alike. Each column c1..c10 is a group of four properties: Coeid1,
 * Coegrado, Cocgdes and Selecc. No link between these columns and Cantidadescalas is enforced
 * here.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A competence of the position as the competence results page lists it: its id, name,
	/// description and how the person evaluated sees it (CoVisuHU: "VE" sees and grades, "V" only
	/// sees), the comment entered, and up to ten grades of its scale in columns c1..c10 (the grade's
	/// id CoEId1, its name CoEGrado, its description for this competence CoCGDes, whether it is the
	/// one chosen), with the number of grades of the scale (Cantidadescalas).
	/// </summary>
	public class SdtSDTResEvalComp_Competencias : GxUserType
	{
		/// <summary>
		/// Used by serialization. Only the strings need setting, since the int, short and bool
		/// fields already default to 0 and false.
		/// </summary>
		public SdtSDTResEvalComp_Competencias( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTResEvalComp_Competencias_Cocnom = "";
			// Cocdes and the strings after it start as "", so callers can compare or concatenate
			// them without a null check.
			gxTv_SdtSDTResEvalComp_Competencias_Cocdes = "";
			gxTv_SdtSDTResEvalComp_Competencias_Covisuhu = "";
			// The comment starts empty, and nothing in this type fills it.
			gxTv_SdtSDTResEvalComp_Competencias_Evingcomentario = "";
			// Every grade name and description, c1 through c10, is cleared the same way, so an
			// unused column reads as "" rather than null.
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c1 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c1 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c2 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c2 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c3 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c3 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c4 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c4 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c5 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c5 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c6 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c6 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c7 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c7 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c8 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c8 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c9 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c9 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c10 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c10 = "";
		}

		/// <summary>
		/// Same field setup as the serialization constructor, plus the context handed to
		/// GxUserType.
		/// </summary>
		public SdtSDTResEvalComp_Competencias( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTResEvalComp_Competencias_Cocnom = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocdes = "";
			gxTv_SdtSDTResEvalComp_Competencias_Covisuhu = "";
			gxTv_SdtSDTResEvalComp_Competencias_Evingcomentario = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c1 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c1 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c2 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c2 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c3 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c3 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c4 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c4 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c5 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c5 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c6 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c6 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c7 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c7 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c8 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c8 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c9 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c9 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c10 = "";
			gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c10 = "";
		}

		/// <summary>
		/// Competence id, an int, while each grade id below is a short.
		/// </summary>
		public int gxTpr_Cocid
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cocid ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cocid = value;
			}

		}

		/// <summary>
		/// Setters store the value as given, null included, so the constructor's "" can later be
		/// replaced by null.
		/// </summary>
		public string gxTpr_Cocnom
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cocnom ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cocnom = value;
			}

		}

		public string gxTpr_Cocdes
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cocdes ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cocdes = value;
			}

		}

		/// <summary>
		/// Stored as a plain string. Nothing here limits it to "VE" or "V".
		/// </summary>
		public string gxTpr_Covisuhu
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Covisuhu ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Covisuhu = value;
			}

		}

		/// <summary>
		/// Free text, kept unchanged.
		/// </summary>
		public string gxTpr_Evingcomentario
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Evingcomentario ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Evingcomentario = value;
			}

		}

		/// <summary>
		/// Column c1 starts here. Its grade id is 0 until set.
		/// </summary>
		public short gxTpr_Coeid1_c1
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c1 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c1 = value;
			}

		}

		/// <summary>
		/// Grade name of column 1, "" until set.
		/// </summary>
		public string gxTpr_Coegrado_c1
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c1 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c1 = value;
			}

		}

		/// <summary>
		/// Description of that grade for this competence, "" until set.
		/// </summary>
		public string gxTpr_Cocgdes_c1
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c1 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c1 = value;
			}

		}

		/// <summary>
		/// Whether column 1's grade is the chosen one. It is false until set, and nothing here
		/// keeps only one column true.
		/// </summary>
		public bool gxTpr_Selecc_c1
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c1 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Selecc_c1 = value;
			}

		}

		/// <summary>
		/// Column c2 repeats the four-property layout of c1, and so do c3 to c10.
		/// </summary>
		public short gxTpr_Coeid1_c2
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c2 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c2 = value;
			}

		}

		public string gxTpr_Coegrado_c2
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c2 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c2 = value;
			}

		}

		public string gxTpr_Cocgdes_c2
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c2 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c2 = value;
			}

		}

		/// <summary>
		/// The selection flags of different columns are independent fields.
		/// </summary>
		public bool gxTpr_Selecc_c2
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c2 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Selecc_c2 = value;
			}

		}

		/// <summary>
		/// Column c3 starts here with its grade id.
		/// </summary>
		public short gxTpr_Coeid1_c3
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c3 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c3 = value;
			}

		}

		public string gxTpr_Coegrado_c3
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c3 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c3 = value;
			}

		}

		public string gxTpr_Cocgdes_c3
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c3 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c3 = value;
			}

		}

		public bool gxTpr_Selecc_c3
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c3 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Selecc_c3 = value;
			}

		}

		/// <summary>
		/// Column c4 starts here with its grade id.
		/// </summary>
		public short gxTpr_Coeid1_c4
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c4 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c4 = value;
			}

		}

		public string gxTpr_Coegrado_c4
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c4 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c4 = value;
			}

		}

		public string gxTpr_Cocgdes_c4
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c4 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c4 = value;
			}

		}

		public bool gxTpr_Selecc_c4
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c4 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Selecc_c4 = value;
			}

		}

		/// <summary>
		/// Column c5 starts here with its grade id.
		/// </summary>
		public short gxTpr_Coeid1_c5
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c5 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c5 = value;
			}

		}

		public string gxTpr_Coegrado_c5
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c5 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c5 = value;
			}

		}

		public string gxTpr_Cocgdes_c5
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c5 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c5 = value;
			}

		}

		public bool gxTpr_Selecc_c5
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c5 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Selecc_c5 = value;
			}

		}

		/// <summary>
		/// Column c6 starts here with its grade id.
		/// </summary>
		public short gxTpr_Coeid1_c6
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c6 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c6 = value;
			}

		}

		public string gxTpr_Coegrado_c6
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c6 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c6 = value;
			}

		}

		public string gxTpr_Cocgdes_c6
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c6 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c6 = value;
			}

		}

		public bool gxTpr_Selecc_c6
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c6 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Selecc_c6 = value;
			}

		}

		/// <summary>
		/// Column c7 starts here with its grade id.
		/// </summary>
		public short gxTpr_Coeid1_c7
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c7 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c7 = value;
			}

		}

		public string gxTpr_Coegrado_c7
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c7 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c7 = value;
			}

		}

		public string gxTpr_Cocgdes_c7
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c7 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c7 = value;
			}

		}

		public bool gxTpr_Selecc_c7
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c7 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Selecc_c7 = value;
			}

		}

		/// <summary>
		/// Column c8 starts here with its grade id.
		/// </summary>
		public short gxTpr_Coeid1_c8
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c8 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c8 = value;
			}

		}

		public string gxTpr_Coegrado_c8
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c8 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c8 = value;
			}

		}

		public string gxTpr_Cocgdes_c8
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c8 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c8 = value;
			}

		}

		public bool gxTpr_Selecc_c8
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c8 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Selecc_c8 = value;
			}

		}

		/// <summary>
		/// Column c9 starts here with its grade id.
		/// </summary>
		public short gxTpr_Coeid1_c9
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c9 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c9 = value;
			}

		}

		public string gxTpr_Coegrado_c9
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c9 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c9 = value;
			}

		}

		public string gxTpr_Cocgdes_c9
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c9 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c9 = value;
			}

		}

		public bool gxTpr_Selecc_c9
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c9 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Selecc_c9 = value;
			}

		}

		/// <summary>
		/// Column c10, the last one. A scale with more than ten grades has no further slot in this
		/// type.
		/// </summary>
		public short gxTpr_Coeid1_c10
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c10 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c10 = value;
			}

		}

		public string gxTpr_Coegrado_c10
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c10 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c10 = value;
			}

		}

		public string gxTpr_Cocgdes_c10
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c10 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c10 = value;
			}

		}

		public bool gxTpr_Selecc_c10
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Selecc_c10 ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Selecc_c10 = value;
			}

		}

		/// <summary>
		/// Number of grades in the scale, 0 until set. It is not checked against how many of
		/// c1..c10 hold values.
		/// </summary>
		public short gxTpr_Cantidadescalas
		{
			get {
				return gxTv_SdtSDTResEvalComp_Competencias_Cantidadescalas ;
			}

			set {
				gxTv_SdtSDTResEvalComp_Competencias_Cantidadescalas = value;
			}

		}

		/// <summary>
		/// The backing fields are protected, so a subclass can reach them without going through the
		/// properties.
		/// </summary>
		protected int gxTv_SdtSDTResEvalComp_Competencias_Cocid ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocnom ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocdes ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Covisuhu ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Evingcomentario ;
		/// <summary>
		/// Column fields follow in groups of four per column, in the same order as the properties.
		/// </summary>
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c1 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c1 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c1 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c1 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c2 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c2 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c2 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c2 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c3 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c3 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c3 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c3 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c4 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c4 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c4 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c4 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c5 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c5 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c5 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c5 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c6 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c6 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c6 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c6 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c7 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c7 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c7 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c7 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c8 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c8 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c8 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c8 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c9 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c9 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c9 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c9 ;
		protected short gxTv_SdtSDTResEvalComp_Competencias_Coeid1_c10 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Coegrado_c10 ;
		protected string gxTv_SdtSDTResEvalComp_Competencias_Cocgdes_c10 ;
		protected bool gxTv_SdtSDTResEvalComp_Competencias_Selecc_c10 ;
		/// <summary>
		/// A short like the grade ids, so it ranges from -32768 to 32767.
		/// </summary>
		protected short gxTv_SdtSDTResEvalComp_Competencias_Cantidadescalas ;
	}

}
