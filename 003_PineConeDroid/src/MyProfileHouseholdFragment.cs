/*
 * Drives the household section. It creates one member slot per pair in AttributeCodesPairList up
 * front, each a HouseholdMemberView added to the container and wrapped in a
 * HouseholdMemberViewHolder. The Add button fills the first empty slot. The household read-only
 * and edit strategies toggle that button and show or hide the container and Add button from how
 * many slots are used or free. Save, delete and date-picker requests go to the host through
 * IOnHouseholdActionListener, which reports back through the two Finished methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using PineCone.Model;

namespace PineCone.Droid
{
public class MyProfileHouseholdFragment : MyProfileBaseDemographicsFragment<MyProfileHouseholdFragment.IOnHouseholdActionListener> {

    private LinearLayout membersContainer;
    private Button addNewMemberButton;


    /// <summary>
    /// Each access builds a new strategy instance bound to this fragment.
    /// </summary>
    protected override ReadonlyModeStrategy ReadonlyModeStrategyInstance => new HouseholdReadonlyModeStrategy(this);
    protected override EditModeStrategy EditModeStrategyInstance => new HouseholdEditModeStrategy(this);

    /// <summary>
    /// Only member holders count as visible, and those marked PendingDeletion are left out, so
    /// members awaiting deletion vanish from the visible set.
    /// </summary>
    protected override List<ViewHolder> VisibleViewHolders => attributeViewHolders.Where(h => h is HouseholdMemberViewHolder && (h as HouseholdMemberViewHolder).State != DemographicAttributeEnteredValue.State.PendingDeletion).ToList();

    protected override int InflatedLayout => Resource.Layout.my_profile_household;

    protected override void InitializeAttributeFields(Android.Views.View rootView) {
        membersContainer = rootView.FindViewById<LinearLayout>(Resource.Id.household_members);
        addNewMemberButton = rootView.FindViewById<Button>(Resource.Id.button_new);

        attributeViewHolders = new List<ViewHolder>();

        // The slot count is fixed here: with three code pairs, three member views are created,
        // titled with the format and the numbers 1, 2 and 3.
        var attrCodes = DemographicAttributeExtension.AttributeCodesPairList;
        var format = GetString(Resource.String.household_member_key_format);
        for (var i = 0; i < attrCodes.Count; i++) {
            var attrCodesPair = attrCodes[i];
            var memberView = new HouseholdMemberView(Owner);

            // i + 1 makes the on-screen numbering start at 1 while the list index starts at 0.
            memberView.TitleView.Text = string.Format(format, i + 1);
            membersContainer.AddView(memberView);

            attributeViewHolders.Add(new HouseholdMemberViewHolder(this, memberView, attrCodesPair));
        }
    }

    protected override List<Service.DemographicAttributeItem> AttributesList => Owner.DataProvider.HousholdCompositionList;

    protected override void OnSaveEnteredAttributeValues(List<DemographicAttributeEnteredValue> list) {
        callback?.OnUpdateHouseholdRequest(list);
    }

    protected override void OnDatePickerRequested(DateTime currentDate) {
        callback?.OnHouseholdDatePickerRequested(currentDate);
    }

    protected override string FirebaseClickedAction => "ProfileUpdateHouseholdClicked";

    public override void OnResume() {
        base.OnResume();
        // Subscribed in OnResume and removed in OnPause, so the handler is attached once per
        // resume and is not left attached while paused.
        Owner.SubscribeBlockingClick(addNewMemberButton, OnAddNewMemberButtonClicked);
    }

    public override void OnPause() {
        base.OnPause();
        Owner.UnsubscribeBlockingClick(addNewMemberButton, OnAddNewMemberButtonClicked);
    }

    protected override IOnHouseholdActionListener OnAttachCallback(Context context) => context as IOnHouseholdActionListener;

    #region Events

    protected override void OnCancelButtonClicked(object sender, EventArgs e) {
        // Holders are normalized before the base cancel handler runs, so the base logic sees the
        // normalized holders.
        NormalizeHouseholdMemberViewHolders(true);
        base.OnCancelButtonClicked(sender, e);
    }

    protected override void OnHouseholdMemberDeleteRequested(List<DemographicAttributeEnteredValue> deleteAttrsList) {
        // The delete list is handed to the host; the result returns through
        // OnDeleteHouseholdRequestFinished.
        callback?.OnDeleteHouseholdRequest(deleteAttrsList);
    }

    #endregion

    #region public functions (Called by PresentationLayer components)

    public void OnUpdateHouseholdRequestFinished(bool isSuccess, string message) {
        ShowMessage(isSuccess, message);

        // When all the updates succeeded, sync up each visible viewholder's attribute codes and reset its state.
        if (isSuccess) {
            VisibleHouseholdViewHolders.ForEach(holder => {
                holder.SyncupAttributeCodes();
                holder.State = DemographicAttributeEnteredValue.State.Normal;
            });
        }
    }

    public void OnDeleteHouseholdRequestFinished(bool isSuccess, string message) {
        // On failure, holders keep their current states and only the error text is shown.
        if (isSuccess) {

            // Clear the viewholders that are in deleted state and refresh the views.
            NormalizeHouseholdMemberViewHolders(false);
            // After clearing the deleted holders, the views are redrawn with a null argument.
            UpdateViewsWithCurrentState(null);
        }
        else {
            ShowErrorMessage(message);
        }
    }

    #endregion

    private void OnAddNewMemberButtonClicked(object sender, EventArgs args) {
        var emptyHouseholdViewHolders = EmptyHouseholdViewHolders;
        // When every slot is already in use, the click does nothing.
        if (emptyHouseholdViewHolders.Any()) {

            // Let first found empty viewholder to handle.
            var currHolder = emptyHouseholdViewHolders.First();
            currHolder.UpdateAsNewlyCreatedMember();
            UpdateViewsWithCurrentState(null);
        }
    }


    private void UpdateMembersContainerAndButtonVisibility() {
        // One flag serves both purposes: with no visible members, Save is disabled and the
        // container is hidden.
        var shouldEnableSaveButton = VisibleHouseholdViewHolders.Any();

        updateButton.Enabled = shouldEnableSaveButton;
        membersContainer.Visibility = shouldEnableSaveButton ? ViewStates.Visible : ViewStates.Gone;

        // Hide the 'Add new member' button once no empty member slot is left.
        addNewMemberButton.Visibility = EmptyHouseholdViewHolders.Any() ? ViewStates.Visible : ViewStates.Gone;
    }

    #region strategies for households section (Overrided from base ones)

    protected class HouseholdReadonlyModeStrategy : ReadonlyModeStrategy {

        private MyProfileHouseholdFragment householdCaller;

        public HouseholdReadonlyModeStrategy(MyProfileHouseholdFragment caller) : base(caller) {
            householdCaller = caller;
        }

        public override void UpdateViewsVisibility() {
            base.UpdateViewsVisibility();

            // In read-only mode the Add button is disabled, but the next call may still leave it
            // visible if a free slot exists.
            householdCaller.addNewMemberButton.Enabled = false;
            householdCaller.UpdateMembersContainerAndButtonVisibility();
        }
    }

    protected class HouseholdEditModeStrategy : EditModeStrategy {

        private MyProfileHouseholdFragment householdCaller;

        public HouseholdEditModeStrategy(MyProfileHouseholdFragment caller) : base(caller) {
            householdCaller = caller;
        }

        public override void UpdateViewsVisibility() {
            base.UpdateViewsVisibility();

            // Edit mode re-enables the Add button before its visibility is recalculated.
            householdCaller.addNewMemberButton.Enabled = true;
            householdCaller.UpdateMembersContainerAndButtonVisibility();
        }
    }
    #endregion

    #region interfaces
    /// <summary>
    /// Implemented by the hosting context and reached through callback; the delete method is
    /// specific to this section.
    /// </summary>
    public interface IOnHouseholdActionListener {
        void OnUpdateHouseholdRequest(List<DemographicAttributeEnteredValue> attrsList);
        void OnHouseholdDatePickerRequested(DateTime currentDate);
        void OnDeleteHouseholdRequest(List<DemographicAttributeEnteredValue> attrsList);
    }
    #endregion
}
}
