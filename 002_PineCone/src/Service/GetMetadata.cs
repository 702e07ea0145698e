/*
 * Declares the serialized shapes for the metadata call. A request wrapper places a
 * GetMetadataRequest under the "Input" member. The response body nests three levels deep: details
 * hold a list of attribute items, and each attribute item holds a list of metadata items. The
 * response sits under the "Output" member of its own wrapper. Each wrapper overrides the base
 * Request or Response property to give it a wire name, and its String attribute carries that same
 * text.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using PineCone.Helper;

namespace PineCone.Service
{
	#region Data Models

	#region Request

	[DataContract]
	[String("Input")]
	public class GetMetadataRequestWrapper : DataRequestWrapper<GetMetadataRequest>
	{
		#region Public Methods and Operators

		[DataMember(Name = "Input")]
		public override GetMetadataRequest Request { get; set; }

		#endregion
	}

	#endregion

	#region Response

    [DataContract]
    public class MetaDataItem
    {
        /// <summary>
        /// Every field is a string, including the sequence, so text ordering puts "10" before "2"
        /// unless a caller parses the value as a number first.
        /// </summary>
        [DataMember(Name = "MetaDataId")]
        public string Id { get; set; }

        [DataMember(Name = "MetaDataSeq")]
        public string Sequence { get; set; }

        [DataMember(Name = "MetaDataName")]
        public string Name { get; set; }

        /// <summary>
        /// Wire names mix casing, "MetaDataId" against "MetadataDesc". Names are matched exactly,
        /// so each Name string must stay as written even if the property is renamed.
        /// </summary>
        [DataMember(Name = "MetadataDesc")]
        public string Description { get; set; }

        [DataMember(Name = "MetadataCode")]
        public string Code { get; set; }

        [DataMember(Name = "MetadataValue")]
        public string Value { get; set; }
    }

    [DataContract]
    public class AttributeDataItem
    {
        #region Attributes

        [DataMember(Name = "AttributeId")]
        public string AttributeId { get; set; }

        /// <summary>
        /// If this key is absent from a payload, MetaDataList is left null rather than empty.
        /// </summary>
        [DataMember(Name = "MetaDatalist")]
        public List<MetaDataItem> MetaDataList { get; set; }

        #endregion
    }

    [DataContract]
    public class MetaDataDetails
    {
        #region Attributes

        [DataMember(Name = "AttributeData")]
        public List<AttributeDataItem> AttributeDataList { get; set; }

        #endregion
    }

	[DataContract]
	public class GetMetadataResponse : DataResponse
	{
		#region Public Properties

		[DataMember(Name = "MetaDataDetails")]
		public MetaDataDetails Details { get; set; }

		#endregion
	}

    [DataContract]
	[String("Output")]
    public class GetMetadataResponseWrapper : DataResponseWrapper<GetMetadataResponse>
    {
        [DataMember(Name = "Output")]
        public override GetMetadataResponse Response { get; set; }
    }

	#endregion

	#endregion
}
