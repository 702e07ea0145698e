using PineCone.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Model
{
    /// <summary>
    /// The demographic attribute with entered value
    /// </summary>
    [DataContract]
    public class DemographicAttributeEnteredValue : DemographicAttributeItem
    {
        /// <summary>
        /// The relevant shifted attribute code
        /// </summary>
        [DataMember(Name = "ShiftedAttrCode")]
        public DemographicAttributeCode? ShiftedAttrCode { get; set; }

        /// <summary>
        /// Gets and sets the DemographicAttributeCode
        /// </summary>
        public DemographicAttributeCode? AttrCode
        {
            get
            {
                // Stays null when Code is null or not parsable as a DemographicAttributeCode name
                // or number.
                DemographicAttributeCode? result = null;
                DemographicAttributeCode dac;
                // Enum.TryParse accepts a name or a numeric string, so the number text written by
                // the setter reads back as the same member.
                if (Enum.TryParse(Code, out dac))
                {
                    result = dac;
                }
                return result;
            }
            set
            {
                // Stores the code as its number text, not its name; assigning null clears Code.
                Code = (value == null)? default(string) : ((DemographicAttributeCode)value).NumberString();
            }
        }

        /// <summary>
        /// Gets whether the demographic attribute is mandatory or not
        /// </summary>
        public bool IsMandatory => AttrCode != DemographicAttributeCode.StreetAddress2;

        /// <summary>
        /// Gets and sets whether the demographic attribute is maskable
        /// </summary>
        public bool IsMaskable { get; set; }

        /// <summary>
        /// Gets and sets the entered value
        /// </summary>
        [DataMember(Name = "EnteredValue")]
        public string EnteredValue { get; set; }

        /// <summary>
        /// Gets and sets the metadata item list
        /// </summary>
        [DataMember(Name = "MetaDataItemList")]
        public List<MetaDataItem> MetaDataItemList { get; set; }

        /// <summary>
        /// Gets and sets the attribute state 
        /// </summary>
        [DataMember(Name = "AttributeState")]
        public State AttributeState { get; set; }

        /// <summary>
        /// The attribute state
        /// </summary>
        public enum State
        {
            /// <summary>
            /// The normal state
            /// </summary>
            Normal,
            /// <summary>
            /// The empty state
            /// </summary>
            Empty,
            /// <summary>
            /// The attribute is newly created
            /// </summary>
            NewlyCreated,
            /// <summary>
            /// The attribute is pending for deletion
            /// </summary>
            PendingDeletion
        }

        /// <summary>
        /// Updates the attribute with the given <see cref="DemographicAttributeItem"/>
        /// </summary>
        /// <param name="item"></param>
        public void Update(DemographicAttributeItem item)
        {
            // Base fields are copied first so later lines read consistent values from the same
            // item.
            UpdateBase(item);
            // The entered value and maskability come from the plain item's Value and IsPPI, so an
            // update from a base item resets any earlier metadata only through the other overload.
            IsMaskable = item.IsPPI();
            EnteredValue = item.Value;
        }

        /// <summary>
        /// Updates the attribute with the given <see cref="DemographicAttributeEnteredValue"/>
        /// </summary>
        /// <param name="item"></param>
        public void Update(DemographicAttributeEnteredValue item)
        {
            // Copies the list reference, not its items, so both instances then share one
            // MetaDataItemList.
            UpdateBase(item);
            EnteredValue = item.EnteredValue;
            MetaDataItemList = item.MetaDataItemList;
            AttributeState = item.AttributeState;
            ShiftedAttrCode = item.ShiftedAttrCode;
        }

        /// <summary>
        /// Copies only the base fields; a null item throws a NullReferenceException here.
        /// </summary>
        private void UpdateBase(DemographicAttributeItem item)
        {
            Name = item.Name;
            Code = item.Code;
            Value = item.Value;
            PII = item.PII;
            Lock = item.Lock;
        }
    }

    /// <summary>
    /// Extension for <see cref="DemographicAttributeCode"/>
    /// </summary>
    public static class DemographicAttributeExtension
    {
        /// <summary>
        /// Finds the <see cref="DemographicAttributeItem"/> from a given list of <see cref="DemographicAttributeItem"/> of the attribute code
        /// </summary>
        /// <param name="list"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static DemographicAttributeItem FindExactItemByAttributeCode(this List<DemographicAttributeItem> list, DemographicAttributeCode code)
        {
            DemographicAttributeItem result = null;
            // A null or empty list returns null without evaluating the search.
            if (list != null && list.Any())
            {
                // Matches on the number text of the code, the same form the AttrCode setter
                // writes, and returns the first hit when codes repeat.
                result = list.Where(elem => string.Equals(code.NumberString(), elem.Code))
                    .FirstOrDefault();
            }
            return result;
        }

        /// <summary>
        /// The pairs of gender attribute code and its date-of-birth attribute code
        /// </summary>
        public static readonly List<ValueTuple<DemographicAttributeCode, DemographicAttributeCode>> AttributeCodesPairList = new List<ValueTuple<DemographicAttributeCode, DemographicAttributeCode>>()
            {
                new ValueTuple<DemographicAttributeCode, DemographicAttributeCode>(DemographicAttributeCode.Gender1, DemographicAttributeCode.DateOfBirth1),
                new ValueTuple<DemographicAttributeCode, DemographicAttributeCode>(DemographicAttributeCode.Gender2, DemographicAttributeCode.DateOfBirth2),
                new ValueTuple<DemographicAttributeCode, DemographicAttributeCode>(DemographicAttributeCode.Gender3, DemographicAttributeCode.DateOfBirth3),
                new ValueTuple<DemographicAttributeCode, DemographicAttributeCode>(DemographicAttributeCode.Gender4, DemographicAttributeCode.DateOfBirth4),
                new ValueTuple<DemographicAttributeCode, DemographicAttributeCode>(DemographicAttributeCode.Gender5, DemographicAttributeCode.DateOfBirth5),
                new ValueTuple<DemographicAttributeCode, DemographicAttributeCode>(DemographicAttributeCode.Gender6, DemographicAttributeCode.DateOfBirth6),
                new ValueTuple<DemographicAttributeCode, DemographicAttributeCode>(DemographicAttributeCode.Gender7, DemographicAttributeCode.DateOfBirth7),
                new ValueTuple<DemographicAttributeCode, DemographicAttributeCode>(DemographicAttributeCode.Gender8, DemographicAttributeCode.DateOfBirth8),
                new ValueTuple<DemographicAttributeCode, DemographicAttributeCode>(DemographicAttributeCode.Gender9, DemographicAttributeCode.DateOfBirth9)
            };
    }
}
