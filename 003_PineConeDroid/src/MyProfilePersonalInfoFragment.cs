/*
 * Configures the postal address section. It binds seven address attributes to edit-text and
 * spinner holders, sends saves to the host through IOnPersonalInfoActionListener, and reports
 * results through OnUpdatePostalAddressRequestFinished. The postal code field gets an
 * editor-action handler that hides the keyboard and clears focus when Done is pressed.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using PineCone.Model;
using PineCone.Service;

namespace PineCone.Droid
{
public class MyProfilePersonalInfoFragment : MyProfileBaseDemographicsFragment<MyProfilePersonalInfoFragment.IOnPersonalInfoActionListener> {

    protected override int InflatedLayout => Resource.Layout.my_profile_personal_info;

    protected override void InitializeAttributeFields(View rootView) {
        var postalCodeView = rootView.FindViewById<TitledEditText>(Resource.Id.postal_code);
        (postalCodeView.EditTextView as EditText).EditorAction += (sender, args) => {
            // Editor actions other than Done are ignored, leaving the keyboard and focus as they
            // are.
            if (args.ActionId == Android.Views.InputMethods.ImeAction.Done) {
                Owner.HideSoftKeyBoard(postalCodeView.EditTextView);
                postalCodeView.EditTextView.ClearFocus();
            }
        };

        // The postal code holder reuses the view found above, so the Done handler and the holder
        // act on the same field.
        attributeViewHolders = new List<ViewHolder>
        {
            new EditTextViewHolder(this, DemographicAttributeCode.StreetAddress1, rootView.FindViewById<TitledEditText>(Resource.Id.address1)) ,
            new EditTextViewHolder(this, DemographicAttributeCode.City, rootView.FindViewById<TitledEditText>(Resource.Id.city)) ,
            new EditTextViewHolder(this, DemographicAttributeCode.StreetAddress2, rootView.FindViewById<TitledEditText>(Resource.Id.address2)) ,
            new EditTextViewHolder(this, DemographicAttributeCode.State, rootView.FindViewById<CustomEditText>(Resource.Id.state)) ,
            new EditTextViewHolder(this, DemographicAttributeCode.County, rootView.FindViewById<TitledEditText>(Resource.Id.county)) ,
            new SpinnerViewHolder(this, DemographicAttributeCode.ResidenceType, rootView.FindViewById<TitledSpinner>(Resource.Id.residence_type)) ,
            new EditTextViewHolder(this, DemographicAttributeCode.PostalCode, postalCodeView)
        };
    }

    /// <summary>
    /// The address values shown come from the owner's DataProvider postal address list.
    /// </summary>
    protected override List<DemographicAttributeItem> AttributesList => Owner.DataProvider.PostalAddressList;

    protected override void OnSaveEnteredAttributeValues(List<DemographicAttributeEnteredValue> list) {
        // With no listener, callback is null and the save request is dropped.
        callback?.OnUpdatePostalAddressRequest(list);
    }

    protected override string FirebaseClickedAction => "ProfilePostalAddressClicked";

    /// <summary>
    /// The as cast yields null when the context does not implement IOnPersonalInfoActionListener.
    /// </summary>
    protected override IOnPersonalInfoActionListener OnAttachCallback(Context context) => context as IOnPersonalInfoActionListener;

    #region public functions (Called by PresentationLayer components)

    /// <summary>
    /// Hands the result flag and text to the inherited ShowMessage.
    /// </summary>
    public void OnUpdatePostalAddressRequestFinished(bool isSuccess, string message) => ShowMessage(isSuccess, message);

    #endregion

    #region interfaces
    public interface IOnPersonalInfoActionListener {
        void OnUpdatePostalAddressRequest(List<DemographicAttributeEnteredValue> attrsList);
    }
    #endregion
}
}
