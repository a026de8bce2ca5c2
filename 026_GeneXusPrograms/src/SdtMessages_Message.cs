using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A message of the messages collection that a structured value's FromXml may fill (the export
	/// hands it none).
	/// </summary>
	public class SdtMessages_Message : GxUserType
	{
		public SdtMessages_Message( )
		{
			/* Constructor for serialization */
		}

		public SdtMessages_Message( IGxContext context ) : base(context)
		{
		}

	}

}
