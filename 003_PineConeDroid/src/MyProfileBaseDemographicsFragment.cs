/*
 * Base fragment that shows a profile's demographic attributes in a read-only mode and an edit
 * mode. Each attribute field is wrapped in a view holder whose DataList entries receive every edit
 * through view listeners. The fragment keeps a current State and switches between a read-only
 * strategy object and an edit strategy object. The read-only strategy reloads holders from
 * AttributesList. The edit strategy validates the visible holders and hands the collected entries
 * to the subclass's OnSaveEnteredAttributeValues. Strategies are built in OnCreate, buttons and
 * holders in InitializeViews, and OnResume binds the buttons and draws the views; the mode, an
 * open date picker's attribute code and in-progress edits survive recreation through the saved
 * Bundle.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using PineCone.Helper;
using PineCone.Model;
using PineCone.Service;

namespace PineCone.Droid
{
	public abstract class MyProfileBaseDemographicsFragment<TListener> : MyProfileBaseFragment<TListener>
	{
		public enum State
		{
			Readonly,
			Edit
		}

		// Is used to set initial values of attribute fields (if user minimized app from swiping to 
		// current fragment multitasking mode and then returns to the app)
		const string SavedCurrentState = "com.caltavia.zalriro.MyProfileBaseDemographicsFragment.SAVED_CURRENT_STATE";

		// Request datepicker 
		const string SavedRequestdDatePickerAttributeCode = "com.caltavia.zalriro.MyProfileBaseDemographicsFragment.SAVED_REQUESTED_DATE_PICKER_ATTRIBUTE_CODE";
	
		Button editButton;
		protected Button updateButton;
		Button cancelButton;

		ReadonlyModeStrategy readonlyStrategy;
		EditModeStrategy editStrategy;

		Strategy currentStrategy;
	
		/// <summary>
		/// Defaults to Readonly, the enum's first value, so a fragment created without saved state
		/// opens read-only.
		/// </summary>
		State currentState;

		/// <summary>
		/// Filled by the subclass from InitializeAttributeFields; every validation, save and redraw
		/// walks this list in order.
		/// </summary>
		protected List<ViewHolder> attributeViewHolders;
		/// <summary>
		/// Set when a date field is tapped and cleared once the picked date is delivered, so it is
		/// non-null only while a picker is pending.
		/// </summary>
		DemographicAttributeCode? requestedDatePickerAttributeCode;
		protected abstract List<DemographicAttributeItem> AttributesList { get; }

		bool isDataLoading;
		/// <summary>
		/// Setting this redraws at once: while loading, the scroll view is hidden and the
		/// strategies are not asked to redraw.
		/// </summary>
		public bool IsDataLoading
		{
			get { return isDataLoading; }
			set 
			{ 
				isDataLoading = value;

				UpdateViewsWithCurrentState();
			}
		}

		protected abstract string FirebaseClickedAction { get; }

		// Order of attributes will be needed when children adding its attribute views into UI
		protected abstract void InitializeAttributeFields(View rootView);
		protected abstract void OnSaveEnteredAttributeValues(List<DemographicAttributeEnteredValue> list);

		/// <summary>
		/// Built once per fragment in OnCreate; subclasses can return derived strategies with their
		/// own save or redraw behaviour.
		/// </summary>
		protected virtual ReadonlyModeStrategy ReadonlyModeStrategyInstance => new ReadonlyModeStrategy(this);
		protected virtual EditModeStrategy EditModeStrategyInstance => new EditModeStrategy(this);

		protected virtual void OnDatePickerRequested(DateTime date) { }
		protected virtual void OnHouseholdMemberDeleteRequested(List<DemographicAttributeEnteredValue> deleteAttributesValuesList) { }

		/// <summary>
		/// Both validation and saving iterate this list, so an override decides which holders take
		/// part in an update.
		/// </summary>
		protected virtual List<ViewHolder> VisibleViewHolders => attributeViewHolders;

		protected List<HouseholdMemberViewHolder> HouseholdAllViewHolders => attributeViewHolders
																			 .Where((h) => h is HouseholdMemberViewHolder)
																			 .Select((h) => h as HouseholdMemberViewHolder)
																			 .ToList();
		/// <summary>
		/// A household slot counts as visible in every state except Empty, which includes
		/// NewlyCreated and PendingDeletion.
		/// </summary>
		protected virtual List<HouseholdMemberViewHolder> VisibleHouseholdViewHolders => HouseholdAllViewHolders
																						 .Where((h) => h.State != DemographicAttributeEnteredValue.State.Empty)
																						 .ToList();
		protected List<HouseholdMemberViewHolder> EmptyHouseholdViewHolders => HouseholdAllViewHolders
																						 .Where((h) => h.State == DemographicAttributeEnteredValue.State.Empty)
																						 .ToList();

		// Household
		protected List<(DemographicAttributeCode, DemographicAttributeCode)> NonBusyHouseholdAttributeCodesList 
		{
			get 
			{
				// Each pair from AttributeCodesPairList is kept only if no visible member holds
				// either code. With pairs (G1,D1),(G2,D2),(G3,D3) and one visible member holding
				// G1/D1, the result is (G2,D2),(G3,D3). The list is rebuilt on every read, so as
				// slots turn Normal one by one during a reload, the next empty slot sees fewer
				// free pairs.
				var visibleHolders = VisibleHouseholdViewHolders;

				return DemographicAttributeExtension
					   .AttributeCodesPairList
					   .Where((pair) => !visibleHolders.Any((h) => h.DataList.Any((elem) => elem.AttrCode == pair.Item1 || elem.AttrCode == pair.Item2)))
					   .ToList();
			}
		}

		public override void OnCreate(Bundle savedInstanceState) 
		{
			base.OnCreate(savedInstanceState);

			readonlyStrategy = ReadonlyModeStrategyInstance;
			editStrategy = EditModeStrategyInstance;

			// Check if the Activity is restoring from the state (is recreating after system cleared its memory)
			if (savedInstanceState != null) 
			{
				// Restore views from specific state
				UpdateViewsWithCurrentState(savedInstanceState.GetEnum<State>(SavedCurrentState, State.Readonly));
				// Must follow the call above, which is what selects currentStrategy from the
				// restored State; only the edit strategy keeps anything, and IsResumed is still
				// false here, so no views are touched yet.
				currentStrategy.RestoreState(savedInstanceState);

				// The key is written only while a date picker is open. The Gender default is
				// never used, because the key's presence is checked first.
				if (savedInstanceState.ContainsKey(SavedRequestdDatePickerAttributeCode)) 
				{ 
					requestedDatePickerAttributeCode = savedInstanceState.GetEnum(SavedRequestdDatePickerAttributeCode, DemographicAttributeCode.Gender);
				}
			}
		}

		/// <summary>
		/// Buttons are bound on every resume and released on every pause, so handlers exist only
		/// while the fragment is resumed; the redraw here is the first point where views are drawn.
		/// </summary>
		public override void OnResume() 
		{
			base.OnResume();

			Owner.SubscribeBlockingClick(editButton, OnEditButtonClicked);
			Owner.SubscribeBlockingClick(updateButton, OnUpdateButtonClicked);
			Owner.SubscribeBlockingClick(cancelButton, OnCancelButtonClicked);

			UpdateViewsWithCurrentState();
		}

		public override void OnPause() 
		{
			base.OnPause();

			Owner.UnsubscribeBlockingClick(editButton, OnEditButtonClicked);
			Owner.UnsubscribeBlockingClick(updateButton, OnUpdateButtonClicked);
			Owner.UnsubscribeBlockingClick(cancelButton, OnCancelButtonClicked);
		}

		public override void OnSaveInstanceState(Bundle outState) 
		{
			base.OnSaveInstanceState(outState);

			// Save current state
			outState.PutEnum(SavedCurrentState, currentState);

			// Save requested date picker attribute code
			if (requestedDatePickerAttributeCode != null) 
			{
				outState.PutEnum(SavedRequestdDatePickerAttributeCode, requestedDatePickerAttributeCode.Value);
			}

			// Only the active strategy writes its data, so edits in progress are saved only when
			// the fragment is in Edit state.
			currentStrategy.SaveState(outState);
		}

		protected override void InitializeViews(View rootView) 
		{
			base.InitializeViews(rootView);

			editButton     = rootView.FindViewById<Button>(Resource.Id.my_profile_demographics_edit_button);
			updateButton   = rootView.FindViewById<Button>(Resource.Id.my_profile_demographics_update_button);
			cancelButton   = rootView.FindViewById<Button>(Resource.Id.cancel_button);

			InitializeAttributeFields(rootView);
		}

		/// <summary>
		/// Called with the picker's result. The holder is found by the pending code and receives
		/// both a fixed month/day/year string for storage and a display string in the provider's
		/// DateFormat.
		/// </summary>
		public void UpdateDateForAttribute(DatePickerDialogFragment.DateSetEventArgs args) 
		{
			if (requestedDatePickerAttributeCode != null) 
			{
				// Find field attributed with this code
				var dateAttribute = attributeViewHolders.FirstOrDefault((elem) => elem.IsEqual(requestedDatePickerAttributeCode.Value));
				if (dateAttribute != null) 
				{
					dateAttribute.UpdateDateValue(args.Date.ToString("MM'/'dd'/'yyyy"), args.Date.ToString(Owner.DataProvider.DateFormat));
				}

				// Cleared even when no holder matched, so a later picker result without a new
				// request is ignored.
				requestedDatePickerAttributeCode = null;
			}
		}

		protected void ShowMessage(bool isSuccess, string message) 
		{
			if (isSuccess) 
			{
				ShowSuccessMessage(message);
			} 
			else 
			{
				ShowErrorMessage(message);
			}
		}

		/// <summary>
		/// Updates views according to the current state
		/// </summary>
		protected void UpdateViewsWithCurrentState(State? newState = null) 
		{ 
			if (newState != null) 
			{
				currentState = newState.Value;
			}

			// Picking the strategy here, before the IsResumed check, is what lets OnCreate and the
			// IsDataLoading setter change mode before any views can be drawn.
			switch (currentState) 
			{
				case State.Readonly : 
					currentStrategy = readonlyStrategy;
					break;

				case State.Edit : 
					currentStrategy = editStrategy;
					break;

				default :
					break;
			}

			if (IsResumed) 
			{ 
				if (IsDataLoading) 
				{
					scrollView.Visibility = ViewStates.Gone;

				} 
				else 
				{
					scrollView.Visibility = ViewStates.Visible;

					currentStrategy.UpdateViewsVisibility();
				}
			}
		}

		void OnEditButtonClicked(object sender, EventArgs e) 
		{
			HideErrorsBorders();

			UpdateViewsWithCurrentState(State.Edit);
		}

		/// <summary>
		/// Analytics is logged on every tap, even when validation then blocks the save; only the
		/// edit strategy does any saving.
		/// </summary>
		void OnUpdateButtonClicked(object sender, EventArgs e) 
		{
			Owner.FirebaseAnalyticsManager.LogEventActionClick(Activity, FirebaseClickedAction);

			HideErrorsBorders();

			currentStrategy.SaveEnteredData();
		}
		
		/// <summary>
		/// Entering read-only mode makes the read-only strategy reload every holder from
		/// AttributesList, which is how unsaved edits are thrown away.
		/// </summary>
		protected virtual void OnCancelButtonClicked(object sender, EventArgs e) 
		{
			HideErrorsBorders();

			UpdateViewsWithCurrentState(State.Readonly);
		}

		/// <summary>
		/// Clears error borders on each holder and both fragment messages; called before every mode
		/// change or save so stale errors don't carry over.
		/// </summary>
		void HideErrorsBorders() 
		{
			attributeViewHolders.ForEach((holder) => holder.HideErrorBorders());

			HideErrorMessage();
			HideSuccessMessage();
		}

		/// <summary>
		/// Compacts the household slots so visible members sit in the first slots with hidden ones
		/// after them. NewlyCreated members are dropped only when removeNewCreate is true;
		/// PendingDeletion members always are. With slots [A Normal, B Empty, C Normal, D Empty],
		/// C's data moves into B and C goes Empty, giving [A, C, Empty, Empty].
		/// </summary>
		protected void NormalizeHouseholdMemberViewHolders(bool removeNewCreate) 
		{
			HouseholdMemberViewHolder firstHoldedByInvisible = null;

			var holders = HouseholdAllViewHolders;
			foreach (var elem in holders) 
			{
				// Dropping a member only sets its state to Empty; its codes and values stay in the
				// entries until the slot is filled again.
				if ((removeNewCreate && elem.State == DemographicAttributeEnteredValue.State.NewlyCreated) ||
				    (elem.State == DemographicAttributeEnteredValue.State.PendingDeletion)) 
				{
					elem.State = DemographicAttributeEnteredValue.State.Empty;
				}

				if (elem.State == DemographicAttributeEnteredValue.State.Empty) 
				{
					if (firstHoldedByInvisible == null) 
					{
						firstHoldedByInvisible = elem;
					}
				}
				else 
				{
					// A visible member after a gap moves its data into the first hidden slot. The
					// new first hidden slot is always the next one after the filled slot, so one
					// pass is enough.
					if (firstHoldedByInvisible != null) 
					{
						firstHoldedByInvisible.SwapData(elem);
						// SwapData copies AttributeState too, so the moved-from holder must be set
						// hidden again.
						elem.State = DemographicAttributeEnteredValue.State.Empty;

						// SwapData copies AttrCode but not ShiftedAttrCode, so the moved member
						// keeps its own codes while saving uses the receiving slot's shifted
						// codes.
						firstHoldedByInvisible = holders[holders.IndexOf(firstHoldedByInvisible) + 1];
					}
				}
			}
		}

		#region Abstract classes
		/// <summary>
		/// Holds the mode-specific behaviour; the base methods do nothing, so a mode saves,
		/// restores or submits only if it overrides them.
		/// </summary>
		protected abstract class Strategy 
		{
			public Strategy(MyProfileBaseDemographicsFragment<TListener> caller) => Caller = caller;

			protected MyProfileBaseDemographicsFragment<TListener> Caller { get; private set; }

			public abstract void UpdateViewsVisibility();

			public virtual void RestoreState(Bundle onSavedInstanceState) { }

			public virtual void SaveState(Bundle outState) { }

			public virtual void SaveEnteredData() { }	

			/// <summary>
			/// Passes the mode to every holder, including hidden household slots, which handle
			/// their own visibility.
			/// </summary>
			protected void UpdateAttributeViewHolders(bool isReadonlyMode) => Caller.attributeViewHolders.ForEach((holder) => holder.UpdateViews(isReadonlyMode));
		}

		/// <summary>
		/// Every redraw replaces holder data with AttributesList values (passing no restored list),
		/// so read-only mode always shows what the data provider holds.
		/// </summary>
		protected class ReadonlyModeStrategy : Strategy
		{
			public ReadonlyModeStrategy(MyProfileBaseDemographicsFragment<TListener> caller) : base(caller) { }

			public override void UpdateViewsVisibility() 
			{
				Caller.editButton.Visibility = ViewStates.Visible;
				Caller.updateButton.Visibility = ViewStates.Gone;
				Caller.cancelButton.Visibility = ViewStates.Gone;

				var attrsList = Caller.AttributesList;
				var metaData = Caller.Owner.DataProvider.MetaDataDetails;

				Caller.attributeViewHolders.ForEach((holder) => holder.UpdateData(attrsList, metaData, null));
				UpdateAttributeViewHolders(true);
			}
		}

		/// <summary>
		/// Holds edits across recreation: SaveState writes all holder entries as JSON and
		/// RestoreState reads them back to apply on the next redraw.
		/// </summary>
		protected class EditModeStrategy : Strategy
		{
			const string SavedCurrentState = "com.caltavia.zalriroMyProfileBaseDemographicsFragment.EditModeStrategy.SAVED_CURRENT_STATE";

			/// <summary>
			/// Non-null only between a restore and the first redraw after it.
			/// </summary>
			List<DemographicAttributeEnteredValue> restoredList;

			public EditModeStrategy(MyProfileBaseDemographicsFragment<TListener> caller) : base(caller) { }

			public override void RestoreState(Bundle onSavedInstanceState) 
			{
				base.RestoreState(onSavedInstanceState);

				if (onSavedInstanceState != null) 
				{
					// Uses its own key, separate from the fragment's state key, so both can sit in
					// the same Bundle.
					restoredList = onSavedInstanceState.DeserializeJsonFromString<List<DemographicAttributeEnteredValue>>(SavedCurrentState);
				}
			}

			/// <summary>
			/// Flattens every holder's DataList, hidden household slots included, so restoring can
			/// match entries by ShiftedAttrCode.
			/// </summary>
			public override void SaveState(Bundle outState) 
			{
				base.SaveState(outState);

				var value = new List<DemographicAttributeEnteredValue>();
				Caller.attributeViewHolders.ForEach((holder) => value.AddRange(holder.DataList));
				
				outState.SerializeJsonToString(SavedCurrentState, value);
			}

			public override void UpdateViewsVisibility() 
			{
				Caller.editButton.Visibility = ViewStates.Gone;
				Caller.updateButton.Visibility = ViewStates.Visible;
				Caller.cancelButton.Visibility = ViewStates.Visible;

				// Update data
				if (restoredList != null) 
				{ 
					// Update
					var attrsList = Caller.AttributesList;
					var metaData = Caller.Owner.DataProvider.MetaDataDetails;
				
					// Restored entries win over AttributesList for each code they match; other
					// fields load from AttributesList as usual.
					Caller.attributeViewHolders.ForEach((holder) => holder.UpdateData(attrsList, metaData, restoredList));

					// Cleared after one use so later redraws, such as after IsDataLoading changes,
					// don't overwrite newer edits with the saved copy.
					restoredList = null;
				}

				UpdateAttributeViewHolders(false);
			}

			/// <summary>
			/// For an availability fragment, decided from the caller's ToString text, fields are
			/// checked without marking errors. The save is refused with a message only when the
			/// last visible holder's result differs from flag, which after the loop holds the
			/// result of the last holder before it. Other fragments stop at the first holder that
			/// fails, scroll to it and save nothing.
			/// </summary>
			public override void SaveEnteredData() 
			{
				var savedList = new List<DemographicAttributeEnteredValue>();

				bool shouldUpdate = true;
				bool flag = true;
				bool flag2 = true;
				// UpdateProfileDemoProfileSection -> adding checks for availability
				if (Caller.ToString().Contains("MyProfileAvailabilityFragment"))
				{
					// Last() is compared by Equals, so the final holder feeds flag2 and every
					// earlier one overwrites flag in turn; with a single holder flag stays true.
					var lastSeat = Caller.VisibleViewHolders.Last();
					foreach (var f in Caller.VisibleViewHolders)
					{
						if (f.Equals(lastSeat))
						{
							flag2 = f.ValidateEnteredValuesSuccessCheck();
						}
						else
						{
							flag = f.ValidateEnteredValuesSuccessCheck();
						}
					}
					if (flag != flag2)
					{
						var errorMessage = Caller.GetString(Resource.String.my_profile_availability_availability_validation_message);
						Caller.ShowMessage(false, errorMessage);
						return;
					}
				}
				// Entries are saved under ShiftedAttrCode, not AttrCode, with IsMaskable taken
				// from IsPPI.
				foreach (var f in Caller.VisibleViewHolders) 
				{
					if (Caller.ToString().Contains("MyProfileAvailabilityFragment"))
					{
						savedList.AddRange(f.DataList.Select((elem) => new DemographicAttributeEnteredValue() 
						{ 
							AttrCode = elem.ShiftedAttrCode, 
							EnteredValue = elem.EnteredValue, 
							IsMaskable = elem.IsPPI() 
						}));
					}
					else
					{
						// Validate only visible field views
						if (!f.ValidateEnteredValuesSuccess())
						{
							// Scrolls so the failing holder's view is at the top; holders after it
							// are neither validated nor marked.
							Caller.scrollView.SmoothScrollTo(0, f.View.Top);
							shouldUpdate = false;
							break;
						}

						savedList.AddRange(f.DataList.Select((elem) => new DemographicAttributeEnteredValue()
						{
							AttrCode = elem.ShiftedAttrCode,
							EnteredValue = elem.EnteredValue,
							IsMaskable = elem.IsPPI()
						}));
					}

				}

				if (shouldUpdate) 
				{
					Caller.OnSaveEnteredAttributeValues(savedList);
				}
			}
		}

		/// <summary>
		/// Binds one or more attribute entries to one view. DataList order is fixed at construction
		/// and DataList.First() is the entry single-field holders read and write.
		/// </summary>
		protected abstract class ViewHolder 
		{
			public ViewHolder(MyProfileBaseDemographicsFragment<TListener> caller, List<DemographicAttributeCode?> attributesIdsList, View view) 
			{
				Caller = caller;
				View = view;
				// Both codes start equal; only ShiftedAttrCode is used to save and restore, while
				// AttrCode is used to look up server values and picker requests.
				DataList = attributesIdsList
						   .Select((elem) => new DemographicAttributeEnteredValue() { AttrCode = elem, ShiftedAttrCode = elem })
						   .ToList();
			}

			/// <summary>
			/// Validates and marks the view's error state; the Check variant below returns the same
			/// verdict without touching the views.
			/// </summary>
			public abstract bool ValidateEnteredValuesSuccess();

			public abstract bool ValidateEnteredValuesSuccessCheck();

			public abstract void UpdateViews(bool isReadonlyModer);

			public View View { get; private set; }

			protected MyProfileBaseDemographicsFragment<TListener> Caller { get; private set; }

			public List<DemographicAttributeEnteredValue> DataList { get; private set; }

			/// <summary>
			/// For each entry, a restored entry with the same ShiftedAttrCode is applied first;
			/// otherwise the value comes from the list matched by AttrCode and the metadata options
			/// by Code. Metadata is refreshed only in that second path, so restored entries keep
			/// what they already held.
			/// </summary>
			public virtual void UpdateData(List<DemographicAttributeItem> list, MetaDataDetails metaDataDetails, List<DemographicAttributeEnteredValue> restoredList = null) 
			{
				DataList.ForEach((attr) => 
				{ 
					bool shouldUpdate = false;

					if (restoredList != null) 
					{ 
						// If state should be restored, load values from saved state array
						var item = restoredList.FirstOrDefault((elem) => elem.ShiftedAttrCode == attr.ShiftedAttrCode);
						if (item != null) 
						{ 
							// Shifted attribute codes could be changed when source DataList updates.
							// So needs to restore fields with initial attribute codes.
							attr.Update(item);

							shouldUpdate = true;
						}
					}

					if (!shouldUpdate) 
					{
						// When the list has no item for this code, the entry keeps its current
						// values; only metadata is refreshed.
						var item = list.FindExactItemByAttributeCode(attr.AttrCode.Value);
						if (item != null)
						{
							attr.Update(item);
						}

						// Get metadata datalist if attribute contains metadata items
						attr.MetaDataItemList = metaDataDetails?.AttributeDataList?.FirstOrDefault((elem) => string.Equals(elem.AttributeId, attr.Code))?.MetaDataList;
					}
				});
			}

			/// <summary>
			/// Matches only the first entry's AttrCode; an empty DataList never matches.
			/// </summary>
			public virtual bool IsEqual(DemographicAttributeCode attributeCode) 
			{
				return (DataList.Any() ? DataList.First().AttrCode == attributeCode : false);
			}

			public virtual void HideErrorBorders() { }

			public virtual void UpdateDateValue(string date, string formattedDate) { }

			public virtual void SyncupAttributeCodes() { }

			/// <summary>
			/// Tapping records which attribute asked for the picker, then asks the fragment to open
			/// one. Edits to the value text clear the error state and copy the view's value into
			/// the entry.
			/// </summary>
			protected void SubscribeTitledDateChangedEvent(TitledDateView dateView, DemographicAttributeEnteredValue attributeItem) 
			{
				dateView.OnDateViewClicked += () => 
				{
					Caller.requestedDatePickerAttributeCode = attributeItem.AttrCode;

					// Get date
					var enteredDate = dateView.EnteredValue;
					dateView.IsMaskable = attributeItem?.IsPPI() ?? false;

					// If not PPI, then get date from entered value, otherwise - use current date
					DateTime initialDate = DateTime.Now;
					// Opens at the stored month/day/year date only for non-PPI entries that parse;
					// a null item, a PPI entry or an unparsable value opens at the current date.
					if (attributeItem?.IsPPI() == false && (!string.IsNullOrEmpty(enteredDate) &&
						DateTime.TryParseExact(enteredDate, "MM'/'dd'/'yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var derivedDate))) 
					{
						initialDate = derivedDate;
					}

					Caller.OnDatePickerRequested(initialDate);
				};

				dateView.ValueView.AfterTextChanged += (object sender, Android.Text.AfterTextChangedEventArgs args) => 
				{ 
					Caller.HideErrorMessage();
					Caller.HideSuccessMessage();

					dateView.ErrorBorder = false;
					dateView.ErrorTextView.Visibility = ViewStates.Gone;

					attributeItem.EnteredValue = dateView.EnteredValue;
				};
			}

			/// <summary>
			/// Copies the code of the selected metadata option into the entry; an out-of-range
			/// position or missing metadata leaves the entry unchanged.
			/// </summary>
			protected void SubscribeTitledSpinnerChangedEvent(TitledSpinner spinnerField, DemographicAttributeEnteredValue attributeItem) 
			{
				spinnerField.SpinnerView.ItemSelected += (object sender, AdapterView.ItemSelectedEventArgs args) => 
				{ 
					Caller.HideErrorMessage();
					Caller.HideSuccessMessage();

					var selectedIndex = spinnerField.SpinnerView.SelectedItemPosition;

					var metaDataList = attributeItem.MetaDataItemList;
					if (metaDataList != null && selectedIndex >= 0 && selectedIndex < metaDataList.Count) 
					{
						attributeItem.EnteredValue = metaDataList[selectedIndex].Code;
					}
				};
			}

			/// <summary>
			/// Edit mode enables the field only when the entry exists and is not locked; read-only
			/// mode always disables it.
			/// </summary>
			protected void UpdateTitledDateView(TitledDateView dateView, DemographicAttributeEnteredValue item, bool isReadonlyMode) 
			{
				dateView.Enabled = (isReadonlyMode ? false : !(item?.IsLocked() ?? true));
				dateView.EnteredValue = item?.EnteredValue;

				// Get formatted date
				try 
				{ 
					// A value that doesn't parse, including null, lands in the catch and is shown
					// as stored.
					var formattedDate = DateTime.ParseExact(item?.EnteredValue, "MM'/'dd'/'yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None);
					dateView.FormattedEnteredValue = formattedDate.ToString(Caller.Owner.DataProvider.DateFormat);
				} 
				catch (Exception)
				{
					// If exception happens then it's a PPI code.
					dateView.FormattedEnteredValue = item?.EnteredValue;
				}

				dateView.IsMaskable = item?.IsPPI() ?? false;
				dateView.ReadOnlyMode = isReadonlyMode;
			}

			/// <summary>
			/// Fills the adapter with the option values and selects the one whose code equals the
			/// entered value. With codes [a,b,c] and entered b the selection is 1; with no match,
			/// no entered value or no options it falls back to 0.
			/// </summary>
			protected void UpdateTitledSpinnerView(TitledSpinner spinnerView, DemographicAttributeEnteredValue item, bool isReadonlyMode, SimpleTextItemDropDownMenuAdapter adapter) 
			{
				var enableSwitcher = (isReadonlyMode ? false : !(item?.IsLocked() ?? true));

				spinnerView.Enabled = enableSwitcher;

				var selectedItemIndex = -1;
				var hintsList = new List<string>();
				
				var metaDataItemList = item?.MetaDataItemList;
				if (metaDataItemList != null && metaDataItemList.Any()) 
				{
					hintsList.AddRange(metaDataItemList.Select((elem) => elem.Value));
				
					var targetValue = item?.EnteredValue;
					if (targetValue != null) 
					{
						selectedItemIndex = metaDataItemList.FindIndex((elem) => string.Equals(elem.Code, targetValue));
					}
				}

				adapter.UpdateItems(hintsList, enableSwitcher);

				if (selectedItemIndex == -1) 
				{
					selectedItemIndex = 0;
				}
				spinnerView.SpinnerView.SetSelection(selectedItemIndex);
			}
		}
		#endregion

		#region Classes
		protected class EditTextViewHolder : ViewHolder
		{
			readonly CustomEditText editField;

			/// <summary>
			/// Text changes go straight into the single DataList entry, so the entry always holds
			/// what is typed.
			/// </summary>
			public EditTextViewHolder(MyProfileBaseDemographicsFragment<TListener> caller, DemographicAttributeCode attributeCode, CustomEditText view) : base(caller, new List<DemographicAttributeCode?> { attributeCode }, view)
			{
				editField = view;

				var attributeItem = DataList.First();
				editField.EditTextView.AfterTextChanged += (object sender, Android.Text.AfterTextChangedEventArgs args) =>
				{
					Caller.HideErrorMessage();
					Caller.HideSuccessMessage();

					editField.ErrorBorder = false;
					editField.ErrorTextView.Visibility = ViewStates.Gone;

					attributeItem.EnteredValue = editField.EditTextView.Text;
				};
			}

			public override void HideErrorBorders() => editField.ErrorBorder = false;

			public override void UpdateViews(bool isReadonlyMode) 
			{
				var field = DataList.First();
				var enableSwitcher = (isReadonlyMode ? false : !(field?.IsLocked() ?? true));

				View.Enabled = enableSwitcher;
				editField.EnteredValue = field.EnteredValue;
				editField.IsMascable = field.IsPPI();
				editField.ReadOnlyMode = isReadonlyMode;
			}

			/// <summary>
			/// Only a mandatory empty field fails; the error text is set from the shared
			/// required-field message.
			/// </summary>
			public override bool ValidateEnteredValuesSuccess() 
			{
				bool result = true;

				var currentField = DataList.First();

				if (string.IsNullOrEmpty(currentField.EnteredValue) && currentField.IsMandatory) 
				{
					editField.ErrorBorder = true;

					editField.ErrorTextView.Visibility = ViewStates.Visible;
					editField.ErrorTextView.Text = Caller.GetString(Resource.String.input_validation_required_message);

					result = false;
				}

				return result;
			}

			public override bool ValidateEnteredValuesSuccessCheck() 
			{
				bool result = true;

				var currentField = DataList.First();
				if (string.IsNullOrEmpty(currentField.EnteredValue) && currentField.IsMandatory) 
				{
					result = false;
				}

				return result;
			}
		}

		/// <summary>
		/// A single-choice field whose options come from the entry's metadata list.
		/// </summary>
		protected class SpinnerViewHolder : ViewHolder
		{
			SimpleTextItemDropDownMenuAdapter adapter;
			TitledSpinner spinnerField;

			public SpinnerViewHolder(MyProfileBaseDemographicsFragment<TListener> caller, DemographicAttributeCode attributeCode, TitledSpinner view) : base(caller, new List<DemographicAttributeCode?> { attributeCode }, view)
			{
				spinnerField = view;
				adapter = new SimpleTextItemDropDownMenuAdapter(caller.Owner);
				spinnerField.SpinnerView.Adapter = adapter;

				SubscribeTitledSpinnerChangedEvent(spinnerField, DataList.First());
			}

			public override void UpdateViews(bool isReadonlyMode) => UpdateTitledSpinnerView(spinnerField, DataList.First(), isReadonlyMode, adapter);

			/// <summary>
			/// Any empty value fails, mandatory or not, and no error is shown on the view.
			/// </summary>
			public override bool ValidateEnteredValuesSuccess() => !string.IsNullOrEmpty(DataList.First().EnteredValue);

			public override bool ValidateEnteredValuesSuccessCheck() => ValidateEnteredValuesSuccess();
		}

		/// <summary>
		/// A single date field whose value is picked through the fragment's date picker rather than
		/// typed.
		/// </summary>
		protected class DateViewHolder : ViewHolder
		{
			TitledDateView dateField;

			public DateViewHolder(MyProfileBaseDemographicsFragment<TListener> caller, DemographicAttributeCode attributeCode, TitledDateView view) : base(caller, new List<DemographicAttributeCode?> { attributeCode }, view)
			{
				dateField = view;

				SubscribeTitledDateChangedEvent(dateField, DataList.First());
			}

			public override void HideErrorBorders() => dateField.ErrorBorder = false;

			public override void UpdateViews(bool isReadonlyMode) => UpdateTitledDateView(dateField, DataList.First(), isReadonlyMode);

			/// <summary>
			/// Writing the visible text triggers the AfterTextChanged handler set up in
			/// SubscribeTitledDateChangedEvent, which copies the value into the entry.
			/// </summary>
			public override void UpdateDateValue(string date, string formattedDate) 
			{ 
				dateField.EnteredValue = date;
				dateField.FormattedEnteredValue = formattedDate;
			
				dateField.ValueView.Text = formattedDate;
			}

			/// <summary>
			/// Availability fragments show their own validation message instead of the generic
			/// required message.
			/// </summary>
			public override bool ValidateEnteredValuesSuccess() 
			{
				bool result = true;

				var currentField = DataList.First();
				if (string.IsNullOrEmpty(currentField.EnteredValue) && currentField.IsMandatory) 
				{ 
					dateField.ErrorBorder = true;

					dateField.ErrorTextView.Visibility = ViewStates.Visible;

					if (Caller.ToString().Contains("MyProfileAvailabilityFragment"))
					{
						dateField.ErrorTextView.Text = Caller.GetString(Resource.String.my_profile_availability_availability_validation_message);
					}
					else
					{
						dateField.ErrorTextView.Text = Caller.GetString(Resource.String.input_validation_required_message);
					}


					result = false;
				}

				return result;
			}

			public override bool ValidateEnteredValuesSuccessCheck()
			{
				bool result = true;

				var currentField = DataList.First();
				if (string.IsNullOrEmpty(currentField.EnteredValue) && currentField.IsMandatory)
				{
					result = false;
				}

				return result;
			}
		}

		/// <summary>
		/// One household member stored as a gender entry at position 0 and a date-of-birth entry at
		/// position 1. A slot's State, shared by both entries, decides whether it is shown, kept,
		/// added or removed.
		/// </summary>
		protected class HouseholdMemberViewHolder : ViewHolder
		{
			const int GenderItemPosition = 0;
			const int DateOfBirthPosition = 1;

			SimpleTextItemDropDownMenuAdapter genderAdapter;
			HouseholdMemberView memberField;
			(DemographicAttributeCode, DemographicAttributeCode) memberAttrCodesPair;

			public HouseholdMemberViewHolder(MyProfileBaseDemographicsFragment<TListener> caller, List<DemographicAttributeCode?> attributesIdsList, View view) : base(caller, attributesIdsList, view) { }

			/// <summary>
			/// A slot starts empty. Its delete icon marks the member for deletion and asks for it at
			/// once.
			/// </summary>
			public HouseholdMemberViewHolder(MyProfileBaseDemographicsFragment<TListener> caller, HouseholdMemberView view, (DemographicAttributeCode, DemographicAttributeCode) attrCodesPair) : this(caller, new List<DemographicAttributeCode?> { attrCodesPair.Item1, attrCodesPair.Item2 }, view)
			{
				memberField = view;
				memberAttrCodesPair = attrCodesPair;
				genderAdapter = new SimpleTextItemDropDownMenuAdapter(caller.Owner);
				memberField.GenderSpinnerView.SpinnerView.Adapter = genderAdapter;

				State = DemographicAttributeEnteredValue.State.Empty;

				SubscribeTitledSpinnerChangedEvent(memberField.GenderSpinnerView, GenderItem);
				SubscribeTitledDateChangedEvent(memberField.DateOfBirthView, DateItem);

				// Marking PendingDeletion before the callback lets the handler see the new state,
				// and NormalizeHouseholdMemberViewHolders later turns it into Empty.
				memberField.OnDeleteClicked += () =>
				{
					State = DemographicAttributeEnteredValue.State.PendingDeletion;
					Caller.OnHouseholdMemberDeleteRequested(DataList);
				};
			}
		
			/// <summary>
			/// Reads only the first entry's state but writes both, keeping the two entries in step.
			/// </summary>
			public DemographicAttributeEnteredValue.State State 
			{ 
				get => DataList[0].AttributeState;

				set => DataList.ForEach((elem) => elem.AttributeState = value);
			}

			DemographicAttributeEnteredValue GenderItem => DataList[GenderItemPosition];
			DemographicAttributeEnteredValue DateItem => DataList[DateOfBirthPosition];

			/// <summary>
			/// A restore goes through the base logic. Otherwise an empty slot takes the first code
			/// pair no visible member holds, while a shown slot reloads its own codes. The slot
			/// becomes Normal only when the server has a non-null value for at least one of the
			/// pair; if neither exists it stays Empty and the next empty slot is offered the same
			/// pair.
			/// </summary>
			public override void UpdateData(List<DemographicAttributeItem> list, MetaDataDetails metaDataDetails, List<DemographicAttributeEnteredValue> restoredList = null)
			{
				// If state is restored, use common restoring
				if (restoredList != null) 
				{
					base.UpdateData(list, metaDataDetails, restoredList);
					return;
				}

				// NOTE: HouseholdMemberViewHolder is equivalent to not restored state
				bool isSet = false;

				// Append or update data list with response; a shown member reloads its own codes
				var nonBusyAttrsList = State == DemographicAttributeEnteredValue.State.Empty ? Caller.NonBusyHouseholdAttributeCodesList
					: new List<(DemographicAttributeCode, DemographicAttributeCode)> { (GenderItem.AttrCode.Value, DateItem.AttrCode.Value) };
				if (nonBusyAttrsList.Any()) 
				{
					var attrsPair = nonBusyAttrsList.First();

					// Values are looked up by the pair's codes but written into this slot's own
					// entries.
					var gender = list.FindExactItemByAttributeCode(attrsPair.Item1);
					var date = list.FindExactItemByAttributeCode(attrsPair.Item2);

					var targetGender = GenderItem;
					var targetDate = DateItem;

					if (gender != null && gender.Value != null) 
					{
						isSet = true;
						targetGender.Update(gender);
					}

					if (date != null && date.Value != null) 
					{ 
						isSet = true;
						targetDate.Update(date);
					}

					// Get metadata datalist if attribute contains metadata items
					targetGender.MetaDataItemList = metaDataDetails?.AttributeDataList?.FirstOrDefault((elem) => string.Equals(elem.AttributeId, DemographicAttributeCode.Gender.NumberString()))?.MetaDataList;

					// Gender metadata is always looked up by the Gender code, whatever pair the
					// slot holds.
					if (isSet) 
					{
						State = DemographicAttributeEnteredValue.State.Normal;
					}
				}
			}

			/// <summary>
			/// Matches either entry, so a picker request for the date of birth finds this holder.
			/// </summary>
			public override bool IsEqual(DemographicAttributeCode attributeCode) => GenderItem.AttrCode == attributeCode || DateItem.AttrCode == attributeCode;

			public override void HideErrorBorders() => memberField.DateOfBirthView.ErrorBorder = false;

			/// <summary>
			/// Empty slots are hidden whatever the mode; the delete icon appears only in edit mode.
			/// </summary>
			public override void UpdateViews(bool isReadonlyMode) 
			{
				if (State == DemographicAttributeEnteredValue.State.Empty) 
				{
					memberField.Visibility = ViewStates.Gone;
				}
				else 
				{
					memberField.Visibility = ViewStates.Visible;
					
					// Delete icon state
					memberField.DeleteIconView.Visibility = isReadonlyMode ? ViewStates.Gone : ViewStates.Visible;

					// Date item
					UpdateTitledDateView(memberField.DateOfBirthView, DateItem, isReadonlyMode);

					// Gender item
					UpdateTitledSpinnerView(memberField.GenderSpinnerView, GenderItem, isReadonlyMode, genderAdapter);
				}
			}

			/// <summary>
			/// Both fields must be filled for a shown member; a missing gender fails without any
			/// visible mark.
			/// </summary>
			public override bool ValidateEnteredValuesSuccess() 
			{
				bool result = true;

				// No validation for invisible member
				if (State == DemographicAttributeEnteredValue.State.Empty) 
				{
					return result;
				}

				// Only date shows an error message
				if (string.IsNullOrEmpty(GenderItem.EnteredValue)) 
				{
					result = false;
				}

				if (string.IsNullOrEmpty(DateItem.EnteredValue)) 
				{ 
					memberField.DateOfBirthView.ErrorBorder = true;

					memberField.DateOfBirthView.ErrorTextView.Visibility = ViewStates.Visible;
					memberField.DateOfBirthView.ErrorTextView.Text = Caller.GetString(Resource.String.input_validation_required_message);

					result = false;
				}

				return result;
			}

			public override void UpdateDateValue(string date, string formattedDate) 
			{
				memberField.DateOfBirthView.EnteredValue = date;
				memberField.DateOfBirthView.FormattedEnteredValue = formattedDate;

				memberField.DateOfBirthView.ValueView.Text = formattedDate;
			}

			/// <summary>
			/// Makes AttrCode match ShiftedAttrCode again, undoing the AttrCode changes left by
			/// SwapData.
			/// </summary>
			public override void SyncupAttributeCodes() 
			{
				GenderItem.AttrCode = GenderItem.ShiftedAttrCode;
				DateItem.AttrCode = DateItem.ShiftedAttrCode;
			}

			/// <summary>
			/// Copies values and state entry by entry over the shorter of the two DataLists;
			/// ShiftedAttrCode is not copied.
			/// </summary>
			public void SwapData(HouseholdMemberViewHolder sourceHolder) 
			{
				for (int i = 0; i < DataList.Count && i < sourceHolder.DataList.Count; i++) 
				{
					var current = DataList[i];
					var source = sourceHolder.DataList[i];

					current.AttrCode = source.AttrCode;
					current.EnteredValue = source.EnteredValue;
					current.Lock = source.Lock;
					current.MetaDataItemList = source.MetaDataItemList;
					current.Name = source.Name;
					current.PII = source.PII;
					current.Value = source.Value;
					current.AttributeState = source.AttributeState;
				}
			}

			/// <summary>
			/// Shows a new member filled with the first gender option's code, or null without
			/// options, and today's date in the stored month/day/year form.
			/// </summary>
			public void UpdateAsNewlyCreatedMember() 
			{
				var gender = GenderItem;

				State = DemographicAttributeEnteredValue.State.NewlyCreated;

				// Initial values
				gender.EnteredValue = (gender.MetaDataItemList?.Any() == true ? gender.MetaDataItemList.First().Code : null);
				DateItem.EnteredValue = DateTime.Now.ToString("MM'/'dd'/'yyyy");
			}

			/// <summary>
			/// Empty slots always pass; a shown member needs both fields non-empty.
			/// </summary>
			public override bool ValidateEnteredValuesSuccessCheck()
			{
				if (State == DemographicAttributeEnteredValue.State.Empty) 
				{
					return true;
				}

				return !string.IsNullOrEmpty(GenderItem.EnteredValue) && !string.IsNullOrEmpty(DateItem.EnteredValue);
			}
		}
		#endregion
	}
}
