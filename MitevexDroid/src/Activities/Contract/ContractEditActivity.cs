/*
 * Builds the Android screen that creates or edits one farm contract, keeping every change in a
 * single contract view model and saving it on demand. FindViews must run before GetData, because
 * it creates the year list that GetData fills; GetData must run before Bind, because Bind reads
 * the loaded contract and the grower list. After that, the edit-text callbacks, list pickers and
 * date dialogs write straight into the contract. Save checks the fields, then inserts or updates
 * the contract and closes the screen. Access checks for the current year and for each year make
 * the layout read-only, dim the save icon and limit which crop years Save accepts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Mitevex.Core;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Android.Graphics;
using System.Net.Http;
using Mitevex.Droid.Validation;
using Newtonsoft.Json;
using Mitevex.Core.DataModel;
using System.Web;


namespace Mitevex.Droid.Activities.Contract
{
	/// <summary>
	/// Declaring orientation and screen size as handled configuration changes keeps Android from
	/// recreating the activity on rotation, so the in-memory contract and the unsaved field values
	/// survive.
	/// </summary>
	[Activity(Label = "@string/contractEdit", ParentActivity = typeof(ContractListActivity), ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class ContractEditActivity : MitevexActivity
    {
		/// <summary>
		/// Dialog ids passed to ShowDialog by the date labels and mapped back to the matching
		/// picker in OnCreateDialog.
		/// </summary>
		public const int CONTRACT_DATE = 0;
		public const int FUTURES_DATE = 1;
		public const int DELIVSTART_DATE = 2;
		public const int DELIVEND_DATE = 3;
		public const int EXPIRY_DATE = 4;

		//ViewModels
		FarmMasterViewModel farmMaster;
		/// <summary>
		/// The one model that every callback writes to; Save persists it, and GetData also
		/// publishes it as ViewModelBag.CurrentContract.
		/// </summary>
		FarmContractViewModel contract;
		List<FarmCommoditySaleUnit> saleUnits;

		/// <summary>
		/// Candidate crop years, created empty in FindViews and filled and sorted newest first in
		/// GetData.
		/// </summary>
		List<int> yearsList;
		List<int> checkedTransactions = new List<int>();
		List<GrowerFarmViewModel> growers = new List<GrowerFarmViewModel>();
		/// <summary>
		/// The subset of yearsList the account is authorized for; Validate rejects any crop year
		/// not in it.
		/// </summary>
		List<int> contractYears;
		
		/// <summary>
		/// String copy of yearsList in the same order, so a list position from the picker indexes
		/// back into it directly.
		/// </summary>
		List<string> years;
		/// <summary>
		/// Set only when GetData creates a fresh contract; Bind uses it to hide the status row.
		/// </summary>
		bool isNew;
		/// <summary>
		/// Records whether the expiry dialog's clear button was the last one pressed, so
		/// OnExpirySet can keep the expiry empty.
		/// </summary>
		bool expiryClearClicked;
		int defaultUnit;

		//Screen controls
		RelativeLayout rlName
					 , rlStatus;
		TextView txtContractDate,
                 txtCommodityDesc,
                 txtGrade,
                 txtStatus,
                 txtContractType,
                 txtFarmName,
                 txtPriceUnit,
                 txtBasisUnit,
				 txtFutures,
				 txtExpiryDate,
                 txtDeliveryPeriodStart,
                 txtDeliveryPeriodEnd,
                 txtQuantityUnit,
                 txtQuantityPricedUnit,
                 txtCropYear,
                 txtBasisQuantityPricedUnit;

        EditText etContractNum,
                 etQuantity,
                 etPrice,
                 etQuantityPriced,
                 etPriceComments,
                 etBasis,
                 etBasisQuantityPriced,
                 etBasisPriceComments,
                 etDeliveryTerms,
                 etDesc,
                 etBuyerName,
                 etDeliveryLocation,
                 etAvMoisture,
                 etAvDockage;
        /// <summary>
        /// Built in Bind with the contract's dates, or today when a date is unset, and handed out
        /// by OnCreateDialog.
        /// </summary>
        DatePickerDialog dpContract, dpFutures, dpExpiry, dpDelivStart, dpDelivEnd;

        List<FarmCommodityViewModel> commodities;
		
		AuthorizationManager authorizationManager;
		AccessType accessType;

		/// <summary>
		/// Grade names for the contract's current crop type, or null when there are none; a null
		/// value makes tapping the grade label do nothing.
		/// </summary>
		string[] grades;

		public ContractEditActivity()
		{
			this.Threadit = false;
		}

		public ContractEditActivity(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}


		#region Activity Lifecycle Methods

		public override void FindViews()
		{
            // Inflates the layout; every later lookup searches this view.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.ContractEdit);

			// Runs before any control is wired up; when the account is not authorized, the general
			// information layout becomes read-only.
			VerifyAccessType();

			//GeneralInformation
			rlName = view.FindViewById<RelativeLayout>(Resource.Id.rlName);
			rlStatus = view.FindViewById<RelativeLayout>(Resource.Id.rlStatus);
			txtStatus = view.FindViewById<TextView>(Resource.Id.txtStatus);

			txtContractDate = view.FindViewById<TextView>(Resource.Id.txtContractDate);
			txtContractDate.Click += delegate
			{
				ShowDialog(ContractEditActivity.CONTRACT_DATE);
			};

			txtContractType = view.FindViewById<TextView>(Resource.Id.txtContractType);
			
			txtFutures = view.FindViewById<TextView>(Resource.Id.txtFutures);
			txtFutures.Click += delegate
			{
				ShowDialog(ContractEditActivity.FUTURES_DATE);
			};

			txtExpiryDate = view.FindViewById<TextView>(Resource.Id.txtExpiryDate);
			txtExpiryDate.Click += delegate
			{
				ShowDialog(ContractEditActivity.EXPIRY_DATE);
			};

			//GeneralInformationFarmInfo
			txtCommodityDesc = view.FindViewById<TextView>(Resource.Id.txtCommodityDesc);
			txtCommodityDesc.Click += txtCommodityDesc_Click;

			txtGrade = view.FindViewById<TextView>(Resource.Id.txtGrade);
			txtGrade.Click += txtGrade_Click;

			txtQuantityUnit = view.FindViewById<TextView>(Resource.Id.txtQuantityUnit);
			txtBasisQuantityPricedUnit = view.FindViewById<TextView>(Resource.Id.txtBasisQuantityPricedUnit);
			txtQuantityPricedUnit = view.FindViewById<TextView>(Resource.Id.txtQuantityPricedUnit);

			txtDeliveryPeriodStart = view.FindViewById<TextView>(Resource.Id.txtDeliveryPeriodStart);
			txtDeliveryPeriodStart.Click += delegate
			{
				ShowDialog(ContractEditActivity.DELIVSTART_DATE);
			};

			txtDeliveryPeriodEnd = view.FindViewById<TextView>(Resource.Id.txtDeliveryPeriodEnd);
			txtDeliveryPeriodEnd.Click += delegate
			{
				ShowDialog(ContractEditActivity.DELIVEND_DATE);
			};

			txtCommodityDesc = view.FindViewById<TextView>(Resource.Id.txtCommodityDesc);

			// A contract year of zero means none has been chosen, so the general crop year is used
			// for loading commodities and for access checks.
			if (ViewModelBag.ContractYear == 0)
			{
				ViewModelBag.ContractYear = ViewModelBag.CropYear;
			}

			yearsList = new List<int>();

			// A tap picks from the prepared year list; a long click allows free text, which
			// CropYearFilled checks.
			txtCropYear = ActivityHelper.FindTextView(view, Resource.Id.txtCropYear, () => 
			{
				ActivityHelper.SpawnGenericList(this, base.GetString(Resource.String.year), years.ToArray(), CropYearSelected, ViewModelBag.ContractYear);
			});

			txtCropYear.LongClick += (s, args) =>
			{
				ActivityHelper.SpawnTextEntryModal(this, CropYearFilled, base.GetString(Resource.String.year), txtCropYear.Text);
			};

			//FarmInfo
			txtFarmName = view.FindViewById<TextView>(Resource.Id.txtFarmName);

			//FarmInfoCommodity
			txtPriceUnit = view.FindViewById<TextView>(Resource.Id.txtPriceUnit);
			txtBasisUnit = view.FindViewById<TextView>(Resource.Id.txtBasisUnit);

			//General Information

			etContractNum = ActivityHelper.FindEditText(view, Resource.Id.etContractNum, (string str) =>
			{
				contract.ContractNum = ActivityHelper.GetConvertedValue<string>(etContractNum.Text);
			});

			etDesc = ActivityHelper.FindEditText(view, Resource.Id.etGeneralInformationDesc, (string str) =>
			{
				contract.Description = ActivityHelper.GetConvertedValue<string>(etDesc.Text);
			});

			etBuyerName = ActivityHelper.FindEditText(view, Resource.Id.etBuyerName, (string str) =>
			{
				contract.BuyerName = ActivityHelper.GetConvertedValue<string>(etBuyerName.Text);
			});

			// Price and basis pass the same extra true flag here as they do to BindEditText in
			// Bind.
			etPrice = ActivityHelper.FindEditText(view, Resource.Id.etPrice, (string str) =>
			{
				contract.Price = ActivityHelper.GetConvertedValue<decimal?>(etPrice.Text);
			}, true);

			etQuantityPriced = ActivityHelper.FindEditText(view, Resource.Id.etQuantityPriced, (string str) =>
			{
				contract.PriceAmount = ActivityHelper.GetConvertedValue<decimal?>(etQuantityPriced.Text);
			});

			etBasis = ActivityHelper.FindEditText(view, Resource.Id.etBasis, (string str) =>
			{
				contract.Basis = ActivityHelper.GetConvertedValue<decimal?>(etBasis.Text);
			}, true);


			etQuantity = ActivityHelper.FindEditText(view, Resource.Id.etVolume, (string str) =>
			{
				contract.Volume = ActivityHelper.GetConvertedValue<decimal?>(etQuantity.Text);
			});

			etBasisQuantityPriced = ActivityHelper.FindEditText(view, Resource.Id.etBasisQuantityPriced, (string str) =>
			{
				contract.BasisAmount = ActivityHelper.GetConvertedValue<decimal?>(etBasisQuantityPriced.Text);
			});

			etDeliveryLocation = ActivityHelper.FindEditText(view, Resource.Id.etDeliveryLocation, (string str) =>
			{
				contract.DeliveryLocation = ActivityHelper.GetConvertedValue<string>(etDeliveryLocation.Text);
			});

			etDeliveryTerms = ActivityHelper.FindEditText(view, Resource.Id.etDeliveryTerms, (string str) =>
			{
				contract.DeliveryTerms = ActivityHelper.GetConvertedValue<string>(etDeliveryTerms.Text);
			});

			etPriceComments = ActivityHelper.FindEditText(view, Resource.Id.etPriceComments, (string str) =>
			{
				contract.PriceNote = ActivityHelper.GetConvertedValue<string>(etPriceComments.Text);
			});

			etBasisPriceComments = ActivityHelper.FindEditText(view, Resource.Id.etBasisPriceComments, (string str) =>
			{
				contract.BasisNote = ActivityHelper.GetConvertedValue<string>(etBasisPriceComments.Text);
			});

			etAvDockage = ActivityHelper.FindEditText(view, Resource.Id.etAvDockage, (string str) =>
			{
				contract.Protein = ActivityHelper.GetConvertedValue<decimal?>(etAvDockage.Text);
			});

			etAvMoisture = ActivityHelper.FindEditText(view, Resource.Id.etAvMoisture, (string str) =>
			{
				contract.Moisture = ActivityHelper.GetConvertedValue<decimal?>(etAvMoisture.Text);
			});
			
		}

		public override void GetData()
		{
			farmMaster = ViewModelBag.GetCurrentFarm();
			// Commodities are limited to this farm and the contract year; the list is reloaded
			// whenever the year changes.
			commodities = FarmCommodityViewModel.GetAllForFarmAndYear(farmMaster.Id, ViewModelBag.ContractYear);

			// A nonzero ContractId in the bag means edit that stored contract; zero means start a
			// new one.
			if (ViewModelBag.ContractId != 0)
			{
				contract = FarmContractViewModel.GetById(ViewModelBag.ContractId);

				contract.GetBinTransactionsLight();
			}
			else
			{
				contract = new FarmContractViewModel();

				ViewModelBag.ContractId = contract.Id;

				contract.CropYear = ViewModelBag.ContractYear;
				contract.FrmId = ViewModelBag.FarmMasterId;
				// A new contract starts with the first status in the farm's and company's status
				// list.
				contract.Status = Constants.GetContractStatus(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CmpId)[0];
				contract.FcnType = (int)FarmContractSubType.Contract;

				if (commodities != null)
				{
					// Save stores the last saved crop type in ContractCropTypeId, so a following
					// new contract starts with that commodity and its selling unit already filled
					// in.
					var commodity = commodities.FirstOrDefault(x => x.CropId == ViewModelBag.ContractCropTypeId);
					if (commodity != null)
					{
						contract.CropTypeId = commodity.CropId;
						contract.CropTypeString = commodity.CropString;
						contract.CommodityDesc = commodity.Description;
						contract.FcmId = commodity.Id;
						defaultUnit = commodity.YumId ?? 0;
						contract.VolumeUnit = commodity.SellingUnitString;
					}
				}

				isNew = true;
			}

			ViewModelBag.CurrentContract = contract;

			//default weight
			if (!contract.Weight.HasValue)
			{
				// An unset weight is stored as zero.
				contract.Weight = 0.00m;
			}

			if (string.IsNullOrEmpty(contract.VolumeUnit))
			{
				// Falls back to the bushel abbreviation when neither the loaded contract nor the
				// chosen commodity supplies a unit.
				contract.VolumeUnit = GetString(Resource.String.bushelAbbr);
			}

			//get years
			farmMaster.GetContractYears();

			if (farmMaster.ContractYears != null)
			{
				for (int i = 0; i < farmMaster.ContractYears.Count; i++)
				{
					yearsList.Add(farmMaster.ContractYears[i]);
				}
			}

			//add a few current years
			for (int i = 0; i < 3; i++)
			{
				if (!yearsList.Contains(DateTime.Now.AddYears(i).Year))
				{
					yearsList.Add(DateTime.Now.AddYears(i).Year);
				}

				if (!yearsList.Contains(DateTime.Now.AddYears(-i).Year))
				{
					yearsList.Add(DateTime.Now.AddYears(-i).Year);
				}
			}

			// Clamps the range to 2000–2050 before filling gaps. Years outside those bounds that
			// are already in the list stay, but no gaps are filled beyond them. The list is never
			// empty here because the loop above always adds the current year.
			int min = yearsList.Min();
			int max = yearsList.Max();

			if (min < 2000)
			{
				min = 2000;
			}

			if (max > 2050)
			{
				max = 2050;
			}

			// min is increased before the test, so the years checked run from min+1 to max. For
			// example, stored years 2019 and 2024 with a current year of 2024 give min 2019 and
			// max 2026, which adds 2020 and 2021.
			while (min < max)
			{
				min++;

				if (!yearsList.Contains(min))
				{
					yearsList.Add(min);
				}
			}

			// Sorting and then reversing puts the newest year first, for example 2026, 2025, 2024,
			// and so on.
			yearsList.Sort();

			yearsList.Reverse();

			years = new List<string>(yearsList.Select(x => x.ToString()).ToList());

			GetGrades();

			saleUnits = FarmCommoditySaleUnit.GetAll();

			// Loads the growers offered in the farm-name picker with the false flag; Bind does a
			// separate lookup with true only to display the already linked farm.
			growers = GrowerFarmViewModel.GetGrowerFarmsByFarmId(ViewModelBag.FarmMasterId, false);

			// Must run after yearsList is complete, because it copies and filters that list.
			VerifyAccessForYears();
		}

		public override void GetRefreshableData()
		{

		}

		public override void Bind()
		{
			//used to store dates that are not set in the viewmodel do NOT change these unless you want to change the date picker dialog
			var deliveryStartDate = contract.DeliveryStartDate ?? DateTime.Now;
			var deliveryEndDate = contract.DeliveryEndDate ?? DateTime.Now;

			dpContract = ActivityHelper.CreateDatePickerDialog(this, OnContractSet, contract.Date ?? DateTime.Now);
			dpFutures = ActivityHelper.CreateDatePickerDialog(this, OnFuturesSet, contract.FuturesMonth ?? DateTime.Now);
			dpExpiry = ActivityHelper.CreateDatePickerDialog(this, OnExpirySet, contract.ExpiryDate ?? DateTime.Now);
			// Replaces the expiry dialog's buttons: OK stores the picked date, and the second
			// button clears the expiry and sets the flag that OnExpirySet checks.
			dpExpiry.SetButton(base.GetString(Resource.String.ok), (s, e) =>
			{
				expiryClearClicked = false;
				contract.ExpiryDate = dpExpiry.DatePicker.DateTime.Date;
				txtExpiryDate.Text = dpExpiry.DatePicker.DateTime.Date.ToString("ddd, MMM. dd");
			});
			dpExpiry.SetButton2(base.GetString(Resource.String.Clear_text), (s, e) =>
			{
				expiryClearClicked = true;
				contract.ExpiryDate = null;
				txtExpiryDate.Text = "";
			});
			
			//start date picker starts today when no delivery period start date is available
			dpDelivStart = ActivityHelper.CreateDatePickerDialog(this, OnDelivStartSet, deliveryStartDate);
			dpDelivEnd = ActivityHelper.CreateDatePickerDialog(this, OnDelivEndSet, deliveryEndDate);

			//minimum date is start until another date is selected
			ActivityHelper.SetDatePickerMinDate(dpDelivEnd, deliveryStartDate);

			ActivityHelper.HookUpTextViewForList(this, txtStatus, GetString(Resource.String.status), contract.Status, Constants.GetContractStatus(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CmpId),
				(s) =>
				{
					txtStatus.Text = s;
					contract.Status = s;
				});

			// A farm with no company looks up types for -1; when nothing is found the
			// contract-type picker gets an empty array.
			int? cmpId = ViewModelBag.GetCurrentFarm().CmpId;
			var type = FarmContractTypeViewModel.GetByCompany(cmpId ?? -1);
			var contactTypes = new List<string>();

			if (type != null && type.Count() > 0)
			{
				contactTypes = (from x in type select x.Name).ToList();
			}

			ActivityHelper.HookUpTextViewForList(this, txtContractType, GetString(Resource.String.contractType), contract.ContractType, contactTypes.ToArray(), new Action<string>((s) =>
			{
				txtContractType.Text = s;
				contract.ContractType = s;
			}));

			txtQuantityUnit.Click += delegate 
			{
				QuantityUnitClicked();
			};

			string farmName = "";

			// Shows the name of the grower farm already linked to the contract, or an empty name
			// when no grower farm with that id is found.
			if (contract.GrowerFarmId != null)
			{
				var gf = (from x in GrowerFarmViewModel.GetGrowerFarmsByFarmId(ViewModelBag.FarmMasterId, true)
						 where x.Id == (int)contract.GrowerFarmId
						 select x).FirstOrDefault();

				farmName = gf?.FarmName ?? "";
			}

			var names = new List<string>();
			var gfList = from x in growers select x.FarmName;

			if (gfList != null && gfList.Count() > 0)
			{
				names = gfList.ToList();
			}

			ActivityHelper.HookUpTextViewForList(this, txtFarmName, GetString(Resource.String.farmName), farmName, names.ToArray(), FarmNameSelected);

			ActivityHelper.Bind(txtCropYear, contract.CropYear);
			txtQuantityPricedUnit.Text = contract.VolumeUnit;
			txtBasisQuantityPricedUnit.Text = contract.VolumeUnit;
			// The display shows today when no contract date is set, but contract.Date stays null;
			// Save sets it to now before saving.
			txtContractDate.Text = (contract.Date ?? DateTime.Now).ToString("ddd, MMM. dd");
			// Futures month also displays the current month when unset, while the model value
			// stays null until a date is picked.
			txtFutures.Text = (contract.FuturesMonth ?? DateTime.Now).ToString("yyyy/MMM");
			if (contract.ExpiryDate != null)
			{
				txtExpiryDate.Text = ((DateTime)contract.ExpiryDate).ToString("ddd, MMM. dd");
			}
			else
			{
				txtExpiryDate.Text = "";
			}
			
			if (contract.DeliveryStartDate != null)
			{
				txtDeliveryPeriodStart.Text = (contract.DeliveryStartDate ?? DateTime.Now).ToString("ddd, MMM. dd");
			}
			else
			{
				txtDeliveryPeriodStart.Text = "";
			}

			if (contract.DeliveryEndDate != null)
			{
				txtDeliveryPeriodEnd.Text = (contract.DeliveryEndDate ?? DateTime.Now).ToString("ddd, MMM. dd");
			}
			else
			{
				txtDeliveryPeriodEnd.Text = "";
			}
			
			txtCommodityDesc.Text = contract.CommodityString;
			txtGrade.Text = contract.Grade;

			ActivityHelper.BindEditText(etContractNum, contract.ContractNum);
			ActivityHelper.BindEditText(etDesc, contract.Description);
			ActivityHelper.BindEditText(etBuyerName, contract.BuyerName);
			ActivityHelper.BindEditText(etDeliveryLocation, contract.DeliveryLocation);
			ActivityHelper.BindEditText(etPrice, contract.Price, true);
			ActivityHelper.BindEditText(etQuantity, contract.Volume);
			ActivityHelper.BindEditText(etQuantityPriced, contract.PriceAmount);
			ActivityHelper.BindEditText(etPriceComments, contract.PriceNote);
			ActivityHelper.BindEditText(etBasis, contract.Basis, true);
			ActivityHelper.BindEditText(etBasisQuantityPriced, contract.BasisAmount);
			ActivityHelper.BindEditText(etDeliveryTerms, contract.DeliveryTerms);
			ActivityHelper.BindEditText(etBasisPriceComments, contract.BasisNote);
			ActivityHelper.BindEditText(etAvMoisture, contract.Moisture);
			ActivityHelper.BindEditText(etAvDockage, contract.Protein);

			// Status is hidden for a new contract, which already has the default status from
			// GetData.
			if (isNew)
			{
				rlStatus.Visibility = ViewStates.Gone;
			}

			// Price and basis both show the current farm's currency symbol.
			txtPriceUnit.Text = txtBasisUnit.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();
        }

		/// <summary>
		/// Fills the contract's bushel-to-tonne rate first, because the unit list depends on it.
		/// The chosen unit is written to all three unit labels and to the contract.
		/// </summary>
		private void QuantityUnitClicked()
		{
			List<string> units = null;

			contract.PopulateBushelToTonne();

			//without a conversion rate the bushel unit is left out
			if (contract.BushelToTonne == 0)
			{
				units = (from x in saleUnits
						 where !x.csu_abbreviation.Equals("bu", StringComparison.InvariantCultureIgnoreCase)
						 select x.csu_abbreviation).ToList();
			}
			else
			{
				units = (from x in saleUnits
						 select x.csu_abbreviation).ToList();
			}

			if (units != null && units.Count > 0)
			{
				ActivityHelper.SpawnGenericAutoSettingList(this, base.GetString(Resource.String.quantity), units.ToArray(), (s) =>
				{
					txtQuantityUnit.Text = s;
					txtQuantityPricedUnit.Text = s;
					txtBasisQuantityPricedUnit.Text = s;
					contract.VolumeUnit = s;

				}, txtQuantityUnit.Text);
			}
		}

		/// <summary>
		/// Links the contract to the first grower whose farm name matches exactly; when several
		/// growers share a name, the first one's id is used.
		/// </summary>
		private void FarmNameSelected(string farmName)
		{
			txtFarmName.Text = farmName;

			var farmIds = (from x in growers where x.FarmName == farmName select x.Id);

			if (farmIds != null)
			{
				contract.GrowerFarmId = farmIds.FirstOrDefault();
			}
		}

		public override void ReBind()
		{

		}
		#endregion

		#region Event Handling Methods

		/// <summary>
		/// Handles the free-text year entry. Empty text or text that is not exactly four characters
		/// only sets the error. Text such as "20a4" makes Convert.ToInt16 throw, and the catch sets
		/// the same error. Validate later refuses to save while this error is set.
		/// </summary>
		private void CropYearFilled(string value)
		{
			txtCropYear.Text = value;

			if (txtCropYear.Text == "" || txtCropYear.Length() != 4)
			{
				txtCropYear.Error = GetString(Resource.String.cropYearNotValid);
				return;
			}

			try
			{
				txtCropYear.Error = null;

				contract.CropYear = Convert.ToInt16(value);

				ViewModelBag.ContractYear = (int)contract.CropYear;
				if (ViewModelBag.ContractYear == 0)
				{
					ViewModelBag.ContractYear = ViewModelBag.CropYear;
				}

				ActivityHelper.Bind(txtCropYear, contract.CropYear);

				// Reloads commodities for the new year; the commodity already chosen on the
				// contract is left as it is.
				commodities = FarmCommodityViewModel.GetAllForFarmAndYear(farmMaster.Id, ViewModelBag.ContractYear);
			}
			catch (Exception)
			{
				txtCropYear.Error = GetString(Resource.String.cropYearNotValid);
			}
		}

		/// <summary>
		/// Does nothing when validation fails. Otherwise it defaults the date, opens the database
		/// connection, copies the year and crop type into the bag, then inserts or updates and
		/// closes the screen.
		/// </summary>
		public void Save()
		{
			if (!Validate())
			{
				return;
			}

			if (contract.Date == null)
			{
				contract.Date = DateTime.Now;
			}

			Core.DataModel.Database.Instance.OpenConnection();

			if (contract.CropYear != null)
			{
				ViewModelBag.ContractYear = (int)contract.CropYear;
			}

			if (ViewModelBag.ContractYear == 0)
			{
				ViewModelBag.ContractYear = ViewModelBag.CropYear;
			}

			// Lets the next new contract preselect this crop type in GetData; a missing crop type
			// is stored as 0.
			ViewModelBag.ContractCropTypeId = contract.CropTypeId ?? 0;
			
			//Save
			if (contract.Id == 0)
			{
				contract.FrmId = ViewModelBag.FarmMasterId;
				contract.Insert();
			}
			else
			{
				contract.Update();
			}

			Finish();

		}

		/// <summary>
		/// Runs every check rather than stopping at the first failure, so all messages are gathered
		/// into one toast and every bad field shows its own error. The view-model validator's
		/// message starts the text.
		/// </summary>
		private bool Validate()
		{
			string message;
			bool returnValue = true;

			//reset required field errors
			txtCommodityDesc.Error = null;
			etContractNum.Error = null;
			etBuyerName.Error = null;
			etQuantity.Error = null;

			if (!ViewModelValidator.ViewModelIsValid(contract, out message))
			{
				returnValue = false;
			}
			StringBuilder sbMode = new StringBuilder(message);
			//required
			if (string.IsNullOrEmpty(txtCommodityDesc.Text))
			{
				var error = GetString(Resource.String.cropIdNotValid);
				sbMode.AppendLine(error);
				txtCommodityDesc.Error = error;
				returnValue = false;
			}

			if (string.IsNullOrWhiteSpace(etContractNum.Text))
			{
				var error = GetString(Resource.String.contractNumNotValid);
				sbMode.AppendLine(error);
				etContractNum.Error = error;
				returnValue = false;
			}

			if (string.IsNullOrWhiteSpace(etBuyerName.Text))
			{
				var error = GetString(Resource.String.buyerNameNotValid);
				sbMode.AppendLine(error);
				etBuyerName.Error = error;
				returnValue = false;
			}

			if (string.IsNullOrWhiteSpace(etQuantity.Text))
			{
				var error = GetString(Resource.String.volumeIsRequired);
				sbMode.AppendLine(error);
				etQuantity.Error = error;
				returnValue = false;
			}

			// Keeps a bad free-text year from CropYearFilled blocking the save.
			if (txtCropYear.Error != null)
			{
				sbMode.AppendLine(txtCropYear.Error);
				returnValue = false;
			}

			//validate cropYear with our contract years here
			short cropYear;
			// Blank or non-numeric text fails TryParse. A well-formed year also fails when the
			// account is not authorized for it; for example, 2031 typed in by hand is rejected
			// unless it is in contractYears.
			if (!short.TryParse(txtCropYear.Text, out cropYear) || !contractYears.Contains(cropYear))
			{
				var error = GetString(Resource.String.cropYearOutOfRange);
				sbMode.AppendLine(error);
				txtCropYear.Error = error;
				returnValue = false;
			}

			message = sbMode.ToString();

			if (!returnValue)
			{
				Toast.MakeText(this, message, ToastLength.Short).Show();
			}

			return returnValue;
		}

		public override void Refresh()
		{
		}
		#endregion

		#region Options Menu Methods

		/// <summary>
		/// Checks access again using the current ContractYear. An unauthorized account sees the
		/// save icon at alpha 100 instead of full 255, and saving is also refused in
		/// OnOptionsItemSelected.
		/// </summary>
		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.common_menu_save, menu);

			menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.SAVE));

			VerifyAccessType();

			if (accessType != Core.AccessType.Authorized)
			{
				menu.GetItem(0).Icon.SetAlpha(100);
			}
			else
			{
				menu.GetItem(0).Icon.SetAlpha(255);
			}

			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Android.Resource.Id.Home:
					this.Finish();
					return true;

				// Only an authorized account can save; otherwise the item is disabled.
				// FieldReportId in the bag is cleared before saving.
				case Resource.Id.menu_save:
					//Save the info
					if (accessType == Core.AccessType.Authorized)
					{
						ViewModelBag.FieldReportId = 0;

						Save();
					}
					else
					{
						item.SetEnabled(false);
					}
					
					return true;
			}

			return base.OnOptionsItemSelected(item);
		}

		public override void OnBackPressed()
		{
			base.OnBackPressed();
		}
		#endregion

		/// <summary>
		/// Android's managed dialogs call this for the ids passed to ShowDialog and reuse the
		/// result, so the pickers must already exist from Bind. Unknown ids return null.
		/// </summary>
		protected override Dialog OnCreateDialog(int id)
		{
			switch (id)
			{
				case ContractEditActivity.CONTRACT_DATE:
					return dpContract;

				case ContractEditActivity.FUTURES_DATE:
					return dpFutures;

				case ContractEditActivity.DELIVSTART_DATE:
					return dpDelivStart;

				case ContractEditActivity.DELIVEND_DATE:
					return dpDelivEnd;

				case ContractEditActivity.EXPIRY_DATE:
					return dpExpiry;
			}

			return null;
		}

		#region Grade
		/// <summary>
		/// Opens only when the current crop type has grades, with the current grade marked as
		/// selected.
		/// </summary>
		private void txtGrade_Click(object sender, EventArgs e)
		{
			if (grades != null && grades.Length > 0)
			{
				ActivityHelper.SpawnGenericList(this, base.GetString(Resource.String.grade), grades, GradeSelected, contract.Grade);
			}
		}

		/// <summary>
		/// The position indexes grades directly, because the list shows that array in the same
		/// order.
		/// </summary>
		private void GradeSelected(object sender, AdapterView.ItemClickEventArgs args)
		{
			if (grades != null)
			{
				contract.Grade = grades[args.Position];
				txtGrade.Text = contract.Grade;
			}
		}
		#endregion

		#region Commodity
		/// <summary>
		/// Offers only commodities whose crop year matches the contract's. When that filtered list
		/// is empty nothing opens; the toast appears only when no commodity list was loaded.
		/// </summary>
		private void txtCommodityDesc_Click(object sender, EventArgs e)
		{
			if (commodities != null)
			{
				ISearchable[] list = commodities.Where(x => x.CropYear == contract.CropYear).ToArray();

				if (list != null && list.Length > 0)
				{
					ActivityHelper.SpawnGenericList(this, base.GetString(Resource.String.commodity), list, CommoditySelected, null, new ISearchable[0]);
				}
			}
			else
			{
				Toast.MakeText(this, base.GetString(Resource.String.noCommoditiesForThisYear), ToastLength.Short).Show();
			}

		}

		/// <summary>
		/// Matches the picked row by comparing args.Id with the commodity Id. Then it copies the
		/// crop and unit, clears the grade, which belongs to the previous crop type, and reloads
		/// the grades.
		/// </summary>
		private void CommoditySelected(object sender, AdapterView.ItemClickEventArgs args)
		{
			var commodity = (commodities).Where(x => x.Id == args.Id).FirstOrDefault();

			if (commodity != null)
			{
				contract.CropTypeId = commodity.CropId;
				contract.CropTypeString = commodity.CropString;
				contract.CommodityDesc = commodity.Description;
				contract.FcmId = commodity.Id;
			
				if (!string.IsNullOrEmpty(commodity.SellingUnitString))
				{
					contract.VolumeUnit = commodity.SellingUnitString;
				}
				else
				{
					//default to bushels
					contract.VolumeUnit = GetString(Resource.String.bushelAbbr); 
				}

				txtCommodityDesc.Text = commodity.CropString;

				// Overwrites the label set just above with "crop - description", or the crop alone
				// when there is no description; for example "Wheat - Durum".
				txtCommodityDesc.Text = string.IsNullOrEmpty(contract.CommodityDesc) ? contract.CropTypeString : contract.CropTypeString + " - " + contract.CommodityDesc;
				txtGrade.Text = "";
				contract.Grade = "";
				
				txtQuantityUnit.Text = contract.VolumeUnit;
				txtQuantityPricedUnit.Text = contract.VolumeUnit;
				txtBasisQuantityPricedUnit.Text = contract.VolumeUnit;

				GetGrades();
			}
		}
		#endregion

		#region Crop Year
		/// <summary>
		/// The position indexes years, which has the same order as the list shown. Changing the
		/// year clears the commodity and unit because the commodity list is reloaded for the new
		/// year.
		/// </summary>
		private void CropYearSelected(object sender, AdapterView.ItemClickEventArgs args)
		{
			contract.CropYear = Convert.ToInt32(years[args.Position]);

			ViewModelBag.ContractYear = (int)contract.CropYear;
			if (ViewModelBag.ContractYear == 0)
			{
				ViewModelBag.ContractYear = ViewModelBag.CropYear;
			}

			ActivityHelper.Bind(txtCropYear, contract.CropYear);

			//cropYear is changed so remove any stale commodity info
			txtCommodityDesc.Text = "";
			contract.CommodityDesc = "";

			contract.CropTypeId = null;
			contract.CropTypeString = "";

			//not sure if unit is specific to cropType or not but it makes sense to clear it.
			contract.VolumeUnit = "";

			commodities = FarmCommodityViewModel.GetAllForFarmAndYear(farmMaster.Id, ViewModelBag.ContractYear);
		}

		#endregion

		#region Grades

		/// <summary>
		/// With no crop type, id 0 is looked up, and with no company, -1; an empty or null result
		/// sets grades to null.
		/// </summary>
		public void GetGrades()
		{
			var grds = CropGrade.GetAllBycropTypeId(contract.CropTypeId ?? 0, ViewModelBag.CurrentFarm.CmpId ?? -1, false);

			if (grds != null && grds.Count > 0)
			{
				grades = (from x in grds select x.cgd_Name).ToArray();
			}
			else
			{
				grades = null;
			}
		}
		#endregion

		#region Dates
		public void OnContractSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			contract.Date = e.Date;
			txtContractDate.Text = e.Date.ToString("ddd, MMM. dd");
		}

		public void OnFuturesSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			contract.FuturesMonth = e.Date;
			txtFutures.Text = e.Date.ToString("yyyy/MMM");
		}

		/// <summary>
		/// When the clear button was last pressed the expiry stays empty; otherwise the picked date
		/// is stored and shown.
		/// </summary>
		public void OnExpirySet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			if (expiryClearClicked)
			{
				contract.ExpiryDate = null;
				txtExpiryDate.Text = "";
			}
			else
			{
				contract.ExpiryDate = e.Date;
				txtExpiryDate.Text = e.Date.ToString("ddd, MMM. dd");
			}
		}

		/// <summary>
		/// With an end date already set, the new start is kept only when IsDateValid accepts it
		/// against that end; otherwise a toast is shown and nothing changes. With no end date, the
		/// start is stored and the end is set to the same day; for example, picking March 5 also
		/// sets the end to March 5.
		/// </summary>
		public void OnDelivStartSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			if (contract.DeliveryEndDate != null)
			{
				if (ActivityHelper.IsDateValid(e.Date, (DateTime)contract.DeliveryEndDate))
				{
					contract.DeliveryStartDate = e.Date;
					txtDeliveryPeriodStart.Text = e.Date.ToString("ddd, MMM. dd");

					if (contract.DeliveryEndDate == null || contract.DeliveryEndDate < e.Date)
					{
						contract.DeliveryEndDate = e.Date;
						txtDeliveryPeriodEnd.Text = e.Date.ToString("ddd, MMM. dd");
					}
				}
				else
				{
					Toast.MakeText(this, base.GetString(Resource.String.failedValidationOfDateRange), ToastLength.Short).Show();
				}
			}
			else
			{
				contract.DeliveryStartDate = e.Date;
				txtDeliveryPeriodStart.Text = e.Date.ToString("ddd, MMM. dd");

				if (contract.DeliveryEndDate == null || contract.DeliveryEndDate < e.Date)
				{
					contract.DeliveryEndDate = e.Date;
					txtDeliveryPeriodEnd.Text = e.Date.ToString("ddd, MMM. dd");
				}
			}
		}

		/// <summary>
		/// With a start date set, the end is kept only when IsDateValid accepts the pair; otherwise
		/// a toast is shown and the old end stays. With no start date, any end is accepted.
		/// </summary>
		public void OnDelivEndSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			if (contract.DeliveryStartDate != null)
			{
				if (ActivityHelper.IsDateValid((DateTime)contract.DeliveryStartDate, e.Date))
				{
					contract.DeliveryEndDate = e.Date;
					txtDeliveryPeriodEnd.Text = e.Date.ToString("ddd, MMM. dd");
				}
				else
				{
					Toast.MakeText(this, base.GetString(Resource.String.endDateMustBe), ToastLength.Short).Show();
				}
			}
			else
			{
				contract.DeliveryEndDate = e.Date;
				txtDeliveryPeriodEnd.Text = e.Date.ToString("ddd, MMM. dd");
			}
		}
		#endregion	

		
		#region Security
		/// <summary>
		/// Checks contract access for the current ContractYear, farm and company, using company 0
		/// when the farm has none. The result is stored in accessType for the menu code, and a
		/// denied result makes the general information layout read-only.
		/// </summary>
		private void VerifyAccessType()
		{
			authorizationManager = new AuthorizationManager();
			this.accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.Contracts, ViewModelBag.AccountAccessName, ViewModelBag.ContractYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

			if (accessType != AccessType.Authorized)
			{
				var layout = this.FindViewById<LinearLayout>(Resource.Id.linGeneralInformation);
				ActivityHelper.SetViewForReadOnly(layout);
			}
		}

		/// <summary>
		/// Copies yearsList and removes every year the account is not authorized for. The loop
		/// reads yearsList and removes only from the copy, so indexes stay valid. For example, a
		/// list of 2026 to 2022 with access only to 2024 leaves contractYears holding 2024.
		/// </summary>
		private void VerifyAccessForYears()
		{
			contractYears = yearsList.ToList();
			if (yearsList != null && yearsList.Count > 0)
			{
				for (int i = 0; i < yearsList.Count; i++)
				{
					AuthorizationManager authManager = new AuthorizationManager();

					if (authManager.CheckAccountAndResourceAccess(AccessResources.Contracts,
						ViewModelBag.AccountAccessName, yearsList[i], ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()) != AccessType.Authorized)
					{
						contractYears.Remove(yearsList[i]);
					}
				}
			}
		}
		#endregion
	}
}
