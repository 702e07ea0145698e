/*
 * Configures the demographics profile section. It picks the layout, builds the view holders that
 * tie each demographic attribute code to a control, and forwards save and date-picker requests to
 * the host context through IOnDemographicsActionListener. The country code from the owner's device
 * data decides which fields appear and which holders exist: GB hides and drops education, IT hides
 * and drops income type, and any other code keeps all seven holders. The presentation layer
 * reports the save result back through OnUpdateDemographicsRequestFinished.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using PineCone.Model;
using PineCone.Service;

namespace PineCone.Droid {
public class MyProfileDemographicsFragment : MyProfileBaseDemographicsFragment<MyProfileDemographicsFragment.IOnDemographicsActionListener> {

    protected override int InflatedLayout => Resource.Layout.my_profile_demographics;

    protected override void InitializeAttributeFields(View rootView) {
        var dateOfBirthView = rootView.FindViewById<TitledDateView>(Resource.Id.date_of_birth);
        var dateOfBirthIsEstimatedView = rootView.FindViewById<TitledSpinner>(Resource.Id.date_of_birth_estimated);
        var eduAttainmentView = rootView.FindViewById<TitledSpinner>(Resource.Id.education_attainment);
        var incomeTypeView = rootView.FindViewById<TitledSpinner>(Resource.Id.income_type);

        // Date of Birth, when displayed, should always be disabled (no ability to edit).
        dateOfBirthView.Enabled = false;
        // The estimated-date flag is disabled too, so neither part of the birth date can be
        // changed here.
        dateOfBirthIsEstimatedView.Enabled = false;

        // UK does not use the education attainment field.
        if (Owner.DataProvider.DeviceData.LanguageInfo.CountryCode.Equals("GB")) {
            eduAttainmentView.Visibility = ViewStates.Gone;
        } else {
            eduAttainmentView.Visibility = ViewStates.Visible;
        }

        // Italy does not use the income type field.
        if (Owner.DataProvider.DeviceData.LanguageInfo.CountryCode.Equals("IT")) {
            incomeTypeView.Visibility = ViewStates.Gone;
        }
        else {
            incomeTypeView.Visibility = ViewStates.Visible;
        }

        // Each holder list matches the visibility set above, so a hidden view never gets a holder.
        // GB has six holders with income but no education; IT has six with education but no
        // income.
        if (Owner.DataProvider.DeviceData.LanguageInfo.CountryCode.Equals("GB")) {
            attributeViewHolders = new List<ViewHolder>
            {
                new DateViewHolder(this, DemographicAttributeCode.DateOfBirth, dateOfBirthView),
                new SpinnerViewHolder(this, DemographicAttributeCode.DateOfBirthIsEstimated, dateOfBirthIsEstimatedView) ,
                new SpinnerViewHolder(this, DemographicAttributeCode.MartialStatus, rootView.FindViewById<TitledSpinner>(Resource.Id.marital_status)) ,
                new SpinnerViewHolder(this, DemographicAttributeCode.EmploymentCode, rootView.FindViewById<TitledSpinner>(Resource.Id.employment_status)) ,
                new SpinnerViewHolder(this, DemographicAttributeCode.ConsumeAlcohol, rootView.FindViewById<TitledSpinner>(Resource.Id.consume_alcohol)) ,
                new SpinnerViewHolder(this, DemographicAttributeCode.IncomeRange, rootView.FindViewById<TitledSpinner>(Resource.Id.income_type))
            };
        } else if (Owner.DataProvider.DeviceData.LanguageInfo.CountryCode.Equals("IT")) {
            attributeViewHolders = new List<ViewHolder>
            {
                new DateViewHolder(this, DemographicAttributeCode.DateOfBirth, dateOfBirthView),
                new SpinnerViewHolder(this, DemographicAttributeCode.DateOfBirthIsEstimated, dateOfBirthIsEstimatedView) ,
                new SpinnerViewHolder(this, DemographicAttributeCode.MartialStatus, rootView.FindViewById<TitledSpinner>(Resource.Id.marital_status)) ,
                new SpinnerViewHolder(this, DemographicAttributeCode.EmploymentCode, rootView.FindViewById<TitledSpinner>(Resource.Id.employment_status)) ,
                new SpinnerViewHolder(this, DemographicAttributeCode.ConsumeAlcohol, rootView.FindViewById<TitledSpinner>(Resource.Id.consume_alcohol)) ,
                new SpinnerViewHolder(this, DemographicAttributeCode.EducationCode, rootView.FindViewById<TitledSpinner>(Resource.Id.education_attainment))
            };
        }
        else {
            // Any country other than GB or IT gets all seven holders, including both education and
            // income range.
            attributeViewHolders = new List<ViewHolder>
            {
                new DateViewHolder(this, DemographicAttributeCode.DateOfBirth, dateOfBirthView),
                new SpinnerViewHolder(this, DemographicAttributeCode.DateOfBirthIsEstimated, dateOfBirthIsEstimatedView) ,
                new SpinnerViewHolder(this, DemographicAttributeCode.MartialStatus, rootView.FindViewById<TitledSpinner>(Resource.Id.marital_status)) ,
                new SpinnerViewHolder(this, DemographicAttributeCode.EmploymentCode, rootView.FindViewById<TitledSpinner>(Resource.Id.employment_status)) ,
                new SpinnerViewHolder(this, DemographicAttributeCode.ConsumeAlcohol, rootView.FindViewById<TitledSpinner>(Resource.Id.consume_alcohol)) ,
                new SpinnerViewHolder(this, DemographicAttributeCode.EducationCode, rootView.FindViewById<TitledSpinner>(Resource.Id.education_attainment)) ,
                new SpinnerViewHolder(this, DemographicAttributeCode.IncomeRange, rootView.FindViewById<TitledSpinner>(Resource.Id.income_type))
            };
        }
    }

    /// <summary>
    /// The values the holders display come from the owner's DataProvider demographics list.
    /// </summary>
    protected override List<DemographicAttributeItem> AttributesList => Owner.DataProvider.DemographicsList;

    protected override void OnSaveEnteredAttributeValues(List<DemographicAttributeEnteredValue> list) {
        // If the host context does not implement the listener, callback is null and the save
        // request is silently dropped.
        callback?.OnUpdateDemographicsRequest(list);
    }

    protected override void OnDatePickerRequested(DateTime currentDate) {
        // Same null-callback rule as saving: with no listener, the date picker is never opened.
        callback?.OnDemographicsDatePickerRequested(currentDate);
    }

    protected override string FirebaseClickedAction => "ProfileUpdateDemographicsClicked";

    /// <summary>
    /// The as cast returns null for a context that does not implement the interface, and that null
    /// is kept in callback.
    /// </summary>
    protected override IOnDemographicsActionListener OnAttachCallback(Context context) => context as IOnDemographicsActionListener;

    #region public functions (Called by PresentationLayer components)

    /// <summary>
    /// Hands the result flag and text to the inherited ShowMessage.
    /// </summary>
    public void OnUpdateDemographicsRequestFinished(bool isSuccess, string message) => ShowMessage(isSuccess, message);

    #endregion


    #region interfaces
    /// <summary>
    /// Implemented by the hosting context; this fragment reaches it only through callback.
    /// </summary>
    public interface IOnDemographicsActionListener {
        void OnUpdateDemographicsRequest(List<DemographicAttributeEnteredValue> attrsList);
        void OnDemographicsDatePickerRequested(DateTime currentDate);
    }
    #endregion
}
}
