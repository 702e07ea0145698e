/*
 * Edits the availability part of the demographic profile: an unavailable date and an expected
 * return date. Its overrides give the base fragment the layout, bind each date view to its
 * attribute code and build the current values from the data provider. Save and date-picker
 * requests go to the host when it implements IOnAvailabilityActionListener. The host reports the
 * save result back through OnUpdateAvailabilityRequestFinished.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Content;
using Android.Views;
using PineCone.Model;
using PineCone.Helper;

namespace PineCone.Droid
{
		public class MyProfileAvailabilityFragment : MyProfileBaseDemographicsFragment<MyProfileAvailabilityFragment.IOnAvailabilityActionListener>
		{
				//INTERFACE
				public interface IOnAvailabilityActionListener {
						void OnUpdateAvailabilityRequest (List<Model.DemographicAttributeEnteredValue> attrsList);
						void OnAvailabilityDatePickerRequested (DateTime date);
				}

				protected override int InflatedLayout { 
						get { return Resource.Layout.my_profile_availability; }
				}

				protected override void InitializeAttributeFields (View rootView)
				{
						// Each holder pairs a date view with the attribute code it edits; the
						// codes match those built in AttributesList.
						this.attributeViewHolders = new List<ViewHolder> {
								new DateViewHolder (this, DemographicAttributeCode.UnavailableDate, rootView.FindViewById<TitledDateView> (Resource.Id.dateUnavailable)), 
								new DateViewHolder (this, DemographicAttributeCode.ExpectedReturn, rootView.FindViewById<TitledDateView> (Resource.Id.dateExpectedReturn)), 
						};
				}

				protected override List<Service.DemographicAttributeItem> AttributesList {
						get {
								// When no availability info is loaded, the null-conditional access
								// gives both items null values.
								var demographicAvailability = Owner.DataProvider.DemographicAvailabilityInfo;

								return new List<Service.DemographicAttributeItem> () { 
										new Service.DemographicAttributeItem { Code = DemographicAttributeCode.UnavailableDate.NumberString(), Value = demographicAvailability?.UnavailableDate },
										new Service.DemographicAttributeItem { Code = DemographicAttributeCode.ExpectedReturn.NumberString(), Value = demographicAvailability?.ExpectedReturn } 
								};
						}
				}

				protected override void OnSaveEnteredAttributeValues (List<DemographicAttributeEnteredValue> list)
				{
						// Does nothing when the host does not implement the listener, because
						// OnAttachCallback then returns null.
						this.callback?.OnUpdateAvailabilityRequest (list);
				}

				protected override void OnDatePickerRequested (DateTime currentDate)
				{
						this.callback?.OnAvailabilityDatePickerRequested (currentDate);
				}

				protected override string FirebaseClickedAction {
						get {
								return "ProfileUpdateAvailabilityClicked";
						}
				}

				protected override IOnAvailabilityActionListener OnAttachCallback (Context context)
				{
						return context as IOnAvailabilityActionListener;
				}

				public void OnUpdateAvailabilityRequestFinished (bool isSuccess, string message)
				{
					// Removes an opening anchor tag with a fixed href and any closing anchor tags,
					// so only the plain text is shown.
					message = message.Replace ("<a href=\"#/ContactUs\">", "");
					message = message.Replace ("</a>", "");
					ShowMessage (isSuccess, message);
				}
		}
}
