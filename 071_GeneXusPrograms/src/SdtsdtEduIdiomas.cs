/*
 * Holds one language record in nine values, six shorts and three strings, each behind a get/set
 * property that only stores or returns it. Nothing here checks a range or format, so any value is
 * kept as given. genanoidiomas sets every property from the values posted to its page, then writes
 * the object to the session as XML.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The language that genanoidiomas asks for once and genanoeducacion writes for each employee chosen (session
	/// "GenAnotIdiomas"): the language, its levels of reading, speaking and writing, the institution, years, exam
	/// and notes.
	/// </summary>
	public class SdtsdtEduIdiomas : GxUserType
	{
		/// <summary>
		/// The three strings start empty rather than null; the six shorts keep their default of
		/// zero.
		/// </summary>
		public SdtsdtEduIdiomas( )
		{
			/* Constructor for serialization */
			gxTv_SdtsdtEduIdiomas_Insid = "";
			gxTv_SdtsdtEduIdiomas_Idiinsdesc = "";
			gxTv_SdtsdtEduIdiomas_Edidiobs = "";
		}

		/// <summary>
		/// Gives the same starting values as the parameterless constructor and passes the context
		/// to the base type, so a change to a starting value belongs in both constructors.
		/// </summary>
		public SdtsdtEduIdiomas( IGxContext context ) : base(context)
		{
			gxTv_SdtsdtEduIdiomas_Insid = "";
			gxTv_SdtsdtEduIdiomas_Idiinsdesc = "";
			gxTv_SdtsdtEduIdiomas_Edidiobs = "";
		}

		/// <summary>
		/// Zero is also what genanoidiomas holds when no language was matched, and it refuses to
		/// fill this object in that case.
		/// </summary>
		public short gxTpr_Eduidiid
		{
			get {
				return gxTv_SdtsdtEduIdiomas_Eduidiid ;
			}

			set {
				gxTv_SdtsdtEduIdiomas_Eduidiid = value;
			}

		}

		/// <summary>
		/// The reading, speaking and writing levels each take a value from a combo box on the
		/// genanoidiomas page. That page's blank item posts 0, and the page rejects a 0 before
		/// setting these.
		/// </summary>
		public short gxTpr_Edidilee
		{
			get {
				return gxTv_SdtsdtEduIdiomas_Edidilee ;
			}

			set {
				gxTv_SdtsdtEduIdiomas_Edidilee = value;
			}

		}

		public short gxTpr_Edidihabla
		{
			get {
				return gxTv_SdtsdtEduIdiomas_Edidihabla ;
			}

			set {
				gxTv_SdtsdtEduIdiomas_Edidihabla = value;
			}

		}

		public short gxTpr_Edidiescribe
		{
			get {
				return gxTv_SdtsdtEduIdiomas_Edidiescribe ;
			}

			set {
				gxTv_SdtsdtEduIdiomas_Edidiescribe = value;
			}

		}

		public string gxTpr_Insid
		{
			get {
				return gxTv_SdtsdtEduIdiomas_Insid ;
			}

			set {
				gxTv_SdtsdtEduIdiomas_Insid = value;
			}

		}

		public string gxTpr_Idiinsdesc
		{
			get {
				return gxTv_SdtsdtEduIdiomas_Idiinsdesc ;
			}

			set {
				gxTv_SdtsdtEduIdiomas_Idiinsdesc = value;
			}

		}

		public short gxTpr_Edidianios
		{
			get {
				return gxTv_SdtsdtEduIdiomas_Edidianios ;
			}

			set {
				gxTv_SdtsdtEduIdiomas_Edidianios = value;
			}

		}

		public short gxTpr_Idieid
		{
			get {
				return gxTv_SdtsdtEduIdiomas_Idieid ;
			}

			set {
				gxTv_SdtsdtEduIdiomas_Idieid = value;
			}

		}

		public string gxTpr_Edidiobs
		{
			get {
				return gxTv_SdtsdtEduIdiomas_Edidiobs ;
			}

			set {
				gxTv_SdtsdtEduIdiomas_Edidiobs = value;
			}

		}

		protected short gxTv_SdtsdtEduIdiomas_Eduidiid ;
		protected short gxTv_SdtsdtEduIdiomas_Edidilee ;
		protected short gxTv_SdtsdtEduIdiomas_Edidihabla ;
		protected short gxTv_SdtsdtEduIdiomas_Edidiescribe ;
		protected string gxTv_SdtsdtEduIdiomas_Insid ;
		protected string gxTv_SdtsdtEduIdiomas_Idiinsdesc ;
		protected short gxTv_SdtsdtEduIdiomas_Edidianios ;
		protected short gxTv_SdtsdtEduIdiomas_Idieid ;
		protected string gxTv_SdtsdtEduIdiomas_Edidiobs ;
	}

}
