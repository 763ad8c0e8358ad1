/*
 * Shows a form for creating or editing one farm contact and writes it back through
 * FarmContactViewModel, together with its operator-group links, its access role and a profile
 * photo. FindViews wires the views and handlers, GetData loads the contact and the farm's operator
 * groups, and Bind copies them into the form; Bind reads fields that GetData sets, so GetData must
 * run first. Photos come back through OnActivityResult: a camera shot or gallery pick is shrunk
 * and saved under the farm's contacts folder, sent to a crop activity, and shown once the crop
 * returns. Save validates the form, copies the text fields into the view model, inserts or updates
 * it, and then brings the group links and access role in line with the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using Braverix.CoreUi;
using AndroidX.Core.Content;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using static Mitevex.Core.Constants;
using static Mitevex.Droid.Util.ActivityHelper;
using static Mitevex.Droid.Util.BitmapUtils;
using static Mitevex.Droid.Util.MobileFileManager;
using Fragment = AndroidX.Fragment.App.Fragment;
using Uri = Android.Net.Uri;
using Mitevex.Droid.Activities.GenericDialogs;
using Android.Graphics.Drawables;

namespace Mitevex.Droid.Activities.Contact
{
	[Activity(Label = "@string/contactDetail", WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ParentActivity = typeof(ContactDetailActivity))]
	public class ContactEditActivity : MitevexActivity
	{
		/// <summary>
		/// Contact id taken from the "Id" intent extra; 0 means a new contact, so GetData leaves
		/// the view model empty.
		/// </summary>
		private int id;
		private ImageView photoHolder;
		private TextView txtContactPic, txtContactName, txtContactRelationship, txtSignInId, txtPiqPin, txtDollar, txtOperatorDisplaySignInLabel, txtOperatorDisplaySignInStatus;
		private TextView txtOperatorDisplaySignInDescription, txtGroupName, txtPiqAccess;
		private EditText etContactFirstName, etContactLastName, etContactRelationship, etMobileNumber, etHomeNumber, etWorkNumber, etEmail;
		private EditText etApplicatorLicense, etUnitCost;
		private CheckBox cbEquipmentOperator, cbDisplayPermissions;
		private LinearLayout llEquipmentOperator, llDisplayPermissions, llOperatorDisplaySignIn, llSignInId, llPiqPin, llAccess, llGroup;
		private FarmContactViewModel farmContact;
		/// <summary>
		/// Request code for the crop activity; OnActivityResult uses it to redraw the photo once
		/// cropping finishes.
		/// </summary>
		private readonly int PIC_CROP = 2;
		/// <summary>
		/// Copy of a locally picked gallery image, written into the contacts folder under a new
		/// GUID name.
		/// </summary>
		private Java.IO.File file;
		private string[] status;
		private string tempFilePath = "";
		/// <summary>
		/// Last seen text length of each phone field; the formatting handlers compare against it to
		/// tell typing from deleting.
		/// </summary>
		private int mobileNumberLength, workNumberLength, homeNumberLength;
		private List<OperatorGroupViewModel> operatorGroups;
		private List<OperatorGroupViewModel> selectedOperatorGroups;
		/// <summary>
		/// Positions into operatorGroups, not group Ids. Example: if operatorGroups has Ids [7, 9,
		/// 12] and the contact belongs to 12 and 7, this holds [2, 0].
		/// </summary>
		private List<int> selectedOperatorGroupIndexes;
		/// <summary>
		/// Access role shown and saved for the contact; SetPiqAccessText maps 1031 to the read-only
		/// label and 1032 to the read-and-add label.
		/// </summary>
		public int? cfAccessRoleId;
		private AuthorizationManager authorizationManager;

		public ContactEditActivity()
		{
			// Sets Threadit before any lifecycle method of the base activity runs.
			Threadit = true;
		}

		/// <summary>
		/// Used by the Xamarin runtime when it wraps an existing Java instance of this activity.
		/// </summary>
		public ContactEditActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{ }

		public override void FindViews()
		{
			// Sets the layout and returns the root view that etUnitCost and llGroup are looked up
			// from below.
			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.ContactEditLayout);

			id = Intent.GetIntExtra("Id", 0);

			photoHolder = FindViewById<ImageView>(Resource.Id.photoholder);

			txtContactPic = FindViewById<TextView>(Resource.Id.txt_contactPic);
			txtContactName = FindViewById<TextView>(Resource.Id.txt_ContactName);
			txtContactRelationship = FindViewById<TextView>(Resource.Id.txt_ContactRelationship);
			txtSignInId = FindViewById<TextView>(Resource.Id.txt_SignInId);
			txtPiqPin = FindViewById<TextView>(Resource.Id.txt_PiqPin);
			txtOperatorDisplaySignInLabel = FindViewById<TextView>(Resource.Id.txt_operatorDisplaySignInLabel);
			txtOperatorDisplaySignInStatus = FindViewById<TextView>(Resource.Id.txt_operatorDisplaySignInStatus);
			txtOperatorDisplaySignInDescription = FindViewById<TextView>(Resource.Id.txt_operatorDisplaySignInDescription);
			txtGroupName = FindViewById<TextView>(Resource.Id.txt_groupName);
			txtPiqAccess = FindViewById<TextView>(Resource.Id.txt_piqAccess);
			txtDollar = FindViewById<TextView>(Resource.Id.txt_dollar);

			etContactFirstName = FindViewById<EditText>(Resource.Id.et_contactFirstName);
			etContactLastName = FindViewById<EditText>(Resource.Id.et_contactLastName);
			etContactRelationship = FindViewById<EditText>(Resource.Id.et_contactRelationship);
			etMobileNumber = FindViewById<EditText>(Resource.Id.et_MobileNumber);
			// The three phone fields get the same formatting handler pattern; each one keeps its
			// own length field.
			etMobileNumber.AfterTextChanged += etMobileNumber_AfterTextChanged;
			etHomeNumber = FindViewById<EditText>(Resource.Id.et_HomeNumber);
			etHomeNumber.AfterTextChanged += etHomeNumber_AfterTextChanged;
			etWorkNumber = FindViewById<EditText>(Resource.Id.et_WorkNumber);
			etWorkNumber.AfterTextChanged += etWorkNumber_AfterTextChanged;
			etEmail = FindViewById<EditText>(Resource.Id.et_Email);
			etApplicatorLicense = FindViewById<EditText>(Resource.Id.et_applicatorLicense);
			etUnitCost = view.FindEditText(Resource.Id.etUnitCost);

			cbEquipmentOperator = FindViewById<CheckBox>(Resource.Id.cb_equipmentOperator);
			cbDisplayPermissions = FindViewById<CheckBox>(Resource.Id.cb_displayPermissions);

			llEquipmentOperator = FindViewById<LinearLayout>(Resource.Id.ll_equipmentOperator);
			llDisplayPermissions = FindViewById<LinearLayout>(Resource.Id.ll_displayPermissions);
			llOperatorDisplaySignIn = FindViewById<LinearLayout>(Resource.Id.ll_operatorDisplaySignIn);
			llSignInId = FindViewById<LinearLayout>(Resource.Id.ll_signInId);
			llPiqPin = FindViewById<LinearLayout>(Resource.Id.ll_piqPin);
			llAccess = FindViewById<LinearLayout>(Resource.Id.ll_access);
			// HookUpView makes a tap on the group row open the multiple-choice group dialog.
			llGroup = view.HookUpView(OpenOperatorGroups, Resource.Id.llGroup) as LinearLayout;

			photoHolder.Click += ivContactPic_Click;

			txtContactPic.Click += txtContactPic_Click;
			llOperatorDisplaySignIn.Click += llOperatorDisplaySignIn_Click;
			llPiqPin.Click += llPiqPin_Click;
			llAccess.Click += llAccess_Click;

			cbEquipmentOperator.CheckedChange += cbEquipmentOperator_CheckedChange;
			// Runs the handler once by hand so the operator section's visibility matches the
			// checkbox before any change event fires. The handler reads only the checkbox, so null
			// arguments are fine, and it skips farmContact while that is still unset.
			cbEquipmentOperator_CheckedChange(null, null);

			cbDisplayPermissions.CheckedChange += cbDisplayPermissions_CheckedChange;
			cbDisplayPermissions_CheckedChange(null, null);

			// Both the sign-in status and the access check depend only on app-wide state, not on
			// the loaded contact, so they can run here.
			SetOperatorDisplaySignInStatus();
			VerifyAccessType();
		}

		public override void GetData()
		{
			farmContact = new FarmContactViewModel();

			if (id != 0)
			{
				farmContact.Get(id);
			}

			// Keeps the operator status labels from Constants; no other member of this class reads
			// status.
			status = OperatorStatus;

			// The full group list for the current farm; the dialog shows its names in this order
			// and the index list points into it.
			operatorGroups = OperatorGroupViewModel.GetAllGroupsByFarmId(ViewModelBag.FarmMasterId);
			selectedOperatorGroupIndexes = new List<int>();
		}

		public override void GetRefreshableData()
		{
		}

		public override void Bind()
		{
			txtContactName.Text = farmContact.FirstName + " " + farmContact.LastName;
			txtContactRelationship.Text = farmContact.Relationship;

			txtDollar.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();

			etContactFirstName.Text = farmContact.FirstName;
			etContactLastName.Text = farmContact.LastName;
			etContactRelationship.Text = farmContact.Relationship;
			etMobileNumber.Text = farmContact.CellPhone;
			etHomeNumber.Text = farmContact.HomePhone;
			etWorkNumber.Text = farmContact.WorkPhone;
			etEmail.Text = farmContact.Email;

			// Changing Checked raises CheckedChange, whose handler writes the same IsOperator
			// value back and shows or hides the operator section.
			if (farmContact.IsOperator)
				cbEquipmentOperator.Checked = true;
			else
				cbEquipmentOperator.Checked = false;

			etApplicatorLicense.Text = farmContact.ApplicatorLicense;

			// A null cost leaves the field empty rather than showing a zero.
			if(farmContact.UnitCost.HasValue)
				etUnitCost.Text = farmContact.UnitCost.ToString();
			else
				etUnitCost.Text = null;

			cbDisplayPermissions.Checked = farmContact.BrimetoDisplayOperator;
			txtSignInId.Text = farmContact.DisplayUsername;
			txtPiqPin.Text = farmContact.DisplayPin;

			// Builds a comma-separated label from the contact's groups, e.g. "North" and "South"
			// give "North, South". With no groups the label keeps its layout text.
			selectedOperatorGroups = OperatorGroupViewModel.GetGroupByFarmContactId(farmContact.Id);

			if (selectedOperatorGroups != null && selectedOperatorGroups.Count > 0)
			{
				for (int i = 0; i < selectedOperatorGroups.Count; i++)
				{
					if (i == 0)
						txtGroupName.Text = selectedOperatorGroups[i].Name;
					else
						txtGroupName.Text += ", " + selectedOperatorGroups[i].Name;
				}
			}
			// Turns the stored group memberships into positions in operatorGroups so the dialog
			// opens with them already ticked.
			SetSelectedOperatorGroupIndexes();

			// display access level
			List<ContactAccessRoleViewModel> contactAccessRoles = ContactAccessRoleViewModel.GetByFarmContactId(farmContact.Id);

			// Only the first role record is shown; Save later updates that same first record.
			if (contactAccessRoles != null && contactAccessRoles.Count > 0)
				cfAccessRoleId = contactAccessRoles[0].CfAccessRoleId;
			else
				cfAccessRoleId = 1032; // default to read and add

			SetPiqAccessText();
			DisplayContactImage();
		}

		/// <summary>
		/// Refreshes only the name and contact fields; groups, role, photo and the operator fields
		/// keep what is on screen.
		/// </summary>
		public override void ReBind()
		{
			txtContactName.Text = farmContact.FirstName + " " + farmContact.LastName;
			txtContactRelationship.Text = farmContact.Relationship;

			etContactFirstName.Text = farmContact.FirstName;
			etContactLastName.Text = farmContact.LastName;
			etContactRelationship.Text = farmContact.Relationship;
			etMobileNumber.Text = farmContact.CellPhone;
			etHomeNumber.Text = farmContact.HomePhone;
			etWorkNumber.Text = farmContact.WorkPhone;
			etEmail.Text = farmContact.Email;
		}

		public override void Refresh()
		{
		}

		/// <summary>
		/// Returning true marks every touch that reaches the activity as handled.
		/// </summary>
		public override bool OnTouchEvent(MotionEvent theEvent)
		{
			return true;
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.save_options_menu, menu);

			// The menu's first item is the save action; its icon is swapped for the confirm glyph.
			menu.GetItem(0).SetIcon(
				BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Confirm)
				);

			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			int id = item.ItemId;

			// Up navigation closes the form without saving any edits.
			if (id == Android.Resource.Id.Home)
			{
				Finish();
				return true;
			}
			else if (id == Resource.Id.save)
			{
				Save();
				return true;
			}
			return base.OnOptionsItemSelected(item);
		}

		protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
			try
			{
				// Request code 1111 is passed on to the base class alone, and none of the photo
				// branches below run for it.
				if (requestCode == 1111)
				{
					base.OnActivityResult(requestCode, resultCode, data);
					return;
				}

				base.OnActivityResult(requestCode, resultCode, data);

				// Take a Picture
				if (requestCode == 0)
				{
					try
					{
						Intent mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
						SaveToDCIMFolder(BitmapUtils.TempFile);
						Bitmap fixedBMP = ShrinkBitmap(BitmapUtils.TempFile.AbsolutePath, 1024, 768);
						Uri contentUri = Uri.FromFile(BitmapUtils.TempFile);
						// The file name matches TempFile's, so the name passed to SetPicture below
						// is the one DisplayContactImage later finds in the contacts folder.
						string destinationPath = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/contacts" + "/" + BitmapUtils.TempFile.Name;

						/*---------NOTIFY USER PHOTO WAS TAKEN---------*/
						mediaScanIntent.SetData(contentUri);
						this.SendBroadcast(mediaScanIntent);
						MediaScannerConnection.ScanFile(this.ApplicationContext, new string[] { BitmapUtils.TempFile.AbsolutePath }, null, null);

						SaveBitmap(fixedBMP, destinationPath);
						BitmapUtils.CopyExifInfo(BitmapUtils.TempFile.AbsolutePath, destinationPath);

						// Cropping writes back to the temp file's URI; the PIC_CROP result then
						// redraws the photo.
						PerformCrop(contentUri);

						farmContact.SetPicture(BitmapUtils.TempFile.Name);
						tempFilePath = BitmapUtils.TempFile.AbsolutePath;

						// Forces a collection after the large bitmaps above are decoded, to free
						// their memory sooner.
						GC.Collect();
					}
					catch (Exception ex)
					{
						BraverixLogger.DefaultLogger.LogException(ex);
					}
				}
				// Select a picture
				else if (requestCode == 1)
				{
					#region Workcopy Photo Fix
					// Get all our intents
					try
					{
						// Returns when the picker was cancelled or sent back no data.
						if (data == null)
							return;

						var retrieveResultUri = data.ToURI();
						var uriString2 = data.Data;
						//Get all the selections that came back from the image gallery
						if (data != null)
						{
							// SelectPhoto allows multiple selection, so the result may arrive as
							// ClipData; only the last selected item is used.
							if (data.ClipData != null)
							{
								/*The current issue here is the clip data isn't actually applicable to some img files that are stored in for example g drive.
                                  somehow images on g drive have URI's that don't match up with the content resolver and throw FileNotFoundExceptions
                                  for the relative file path. */

								var stream = ContentResolver.OpenInputStream(data.ClipData.GetItemAt(data.ClipData.ItemCount - 1).Uri);

								// Destination folder for local copies, built the same way as in
								// the camera branch.
								string photoStorageLocation = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/contacts/";

								var temp = new Java.IO.File(retrieveResultUri);

								//This may not always be accurate so check for URI content below
								string file = BitmapUtils.GetPathToImage(this, data.ClipData.GetItemAt(data.ClipData.ItemCount - 1).Uri);

								if(file == null)
								{
									//If the above call returns a null string then the URI received is not a legacy file
									file = new System.Uri(data.ClipData.GetItemAt(data.ClipData.ItemCount - 1).Uri.LastPathSegment).AbsoluteUri;
								}

								// A path containing "http" is handled as a remote photo and
								// downloaded; any other path is read through the content resolver
								// as a local file.
								if (file.Contains("http"))
								{
									// the photo is on the server. 

									byte[] photo;
									using (var w = new System.Net.WebClient())
									{
										photo = w.DownloadData(file);
									}

									// An empty download ends the whole result handling, and the
									// contact's picture stays as it was.
									if (photo.Length == 0)
										return;
									// save to temp file
									string tempFileStorage = string.Format(ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/contacts/" + "{0}BIGSIZE.jpg", Guid.NewGuid());
									// Two names from one GUID: "{guid}BIGSIZE.jpg" holds the full
									// download and "{guid}.jpg" the copy shrunk to 1024 by 768.
									string tempFileStorage2 = tempFileStorage.Replace("BIGSIZE", "");
									System.IO.File.WriteAllBytes(tempFileStorage, photo);
									BitmapUtils.TempFile = new Java.IO.File(tempFileStorage);

									/*---------SAVE SELECTED PICTURE TO LOCAL CACHE---------*/
									SaveBitmap(ShrinkBitmap(tempFileStorage, 1024, 768), tempFileStorage2);
									BitmapUtils.CopyExifInfo(tempFileStorage, tempFileStorage2);

									tempFilePath = tempFileStorage;

									// This branch crops and names the full-size download kept in
									// TempFile.
									PerformCrop(Android.Net.Uri.FromFile(BitmapUtils.TempFile));

									farmContact.SetPicture(BitmapUtils.TempFile.Name);

								}
								else
								{
									// the photo is local
									this.file = new Java.IO.File(photoStorageLocation, Guid.NewGuid().ToString() + ".jpg");
									var os = new Java.IO.FileOutputStream(this.file);
									// Copies the picked image's bytes into the new GUID-named
									// file; the shrink below then overwrites that file in place.
									using (var fs = new FileStream(this.file.AbsolutePath, FileMode.Create))
									{
										MobileFileManager.CopyStream(stream, fs);
									}

									/*---------SAVE SELECTED PICTURE TO CONTACTS FOLDER---------*/
									SaveBitmap(ShrinkBitmap(this.file.AbsolutePath, 1024, 768), this.file.AbsolutePath);
									// EXIF data is read from the source path found above and
									// written onto the local copy.
									BitmapUtils.CopyExifInfo(file, this.file.AbsolutePath);

									BitmapUtils.TempFile = new Java.IO.File(file);

									PerformCrop(Uri.FromFile(this.file));

									farmContact.SetPicture(this.file.Name);
								}
							}
							else
							{
								// Single-selection path. It follows the same remote/local split, and
								// the same fallback for a URI with no file path, as the ClipData branch.
								string file = BitmapUtils.GetPathToImage(this, uriString2) ?? new System.Uri(uriString2.LastPathSegment).AbsoluteUri;
								// Same remote handling as the ClipData branch, except that
								// TempFile is pointed at the shrunk copy before cropping, so the
								// picture name is "{guid}.jpg".
								if (file.Contains("http"))
								{
									byte[] photo;
									using (var w = new System.Net.WebClient())
									{
										photo = w.DownloadData(file);
									}

									if (photo.Length == 0)
										return;
									// save to temp file
									string tempFileStorage = string.Format(ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/contacts/" + "{0}BIGSIZE.jpg", Guid.NewGuid());
									string tempFileStorage2 = tempFileStorage.Replace("BIGSIZE", "");
									System.IO.File.WriteAllBytes(tempFileStorage, photo);
									BitmapUtils.TempFile = new Java.IO.File(tempFileStorage);

									/*---------SAVE SELECTED PICTURE TO LOCAL CACHE---------*/
									SaveBitmap(ShrinkBitmap(tempFileStorage, 1024, 768), tempFileStorage2);
									BitmapUtils.CopyExifInfo(tempFileStorage, tempFileStorage2);

									BitmapUtils.TempFile = new Java.IO.File(tempFileStorage2);
									tempFilePath = tempFileStorage;

									PerformCrop(Uri.FromFile(BitmapUtils.TempFile));

									farmContact.SetPicture(BitmapUtils.TempFile.Name);

								}
								else
								{
									// Reads the single picked URI directly and copies it into a
									// new GUID-named file in the contacts folder.
									var stream = ContentResolver.OpenInputStream(data.Data);
									string photoStorageLocation = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/contacts/";

									var temp = new Java.IO.File(retrieveResultUri);

									this.file = new Java.IO.File(photoStorageLocation, Guid.NewGuid().ToString() + ".jpg");
									var os = new Java.IO.FileOutputStream(this.file);
									using (var fs = new FileStream(this.file.AbsolutePath, FileMode.Create))
									{
										MobileFileManager.CopyStream(stream, fs);
									}

									/*---------SAVE SELECTED PICTURE TO CONTACTS FOLDER---------*/
									SaveBitmap(ShrinkBitmap(this.file.AbsolutePath, 1024, 768), this.file.AbsolutePath);
									BitmapUtils.CopyExifInfo(file, this.file.AbsolutePath);

									PerformCrop(Uri.FromFile(this.file));

									farmContact.SetPicture(this.file.Name);
								}
							}
						}
					}
					catch (Exception ex)
					{
						BraverixLogger.DefaultLogger.LogException(ex);
					}
					#endregion
				}
				else if (requestCode == PIC_CROP)
				{
					// The crop activity has rewritten the image file in place, so redrawing picks
					// up the new picture.
					DisplayContactImage();
				}
			}
			catch (Exception ex)
			{
				BraverixLogger.DefaultLogger.LogException(ex);
			}
		}

		#region REGION: rebind events
		/// <summary>
		/// For each selected group, finds the first entry in operatorGroups with the same Id and
		/// appends that position. Groups missing from the farm list are skipped. Results are
		/// appended to the list created in GetData.
		/// </summary>
		private void SetSelectedOperatorGroupIndexes()
		{
			foreach (OperatorGroupViewModel fog in selectedOperatorGroups)
			{
				for(int i = 0; i < operatorGroups.Count; i++)
				{
					if(fog.Id == operatorGroups[i].Id)
					{
						selectedOperatorGroupIndexes.Add(i);
						break;
					}
				}
			}
		}

		/// <summary>
		/// A null id or any value other than 1031 or 1032 leaves the label as it is.
		/// </summary>
		private void SetPiqAccessText()
		{
			if (cfAccessRoleId.HasValue)
			{
				switch (cfAccessRoleId)
				{
					case 1031:
						txtPiqAccess.Text = GetString(Resource.String.readOnly);
						break;

					case 1032:
						txtPiqAccess.Text = GetString(Resource.String.readAndAdd);
						break;
				}
			}
		}

		/// <summary>
		/// Shows the farm-level operator login setting as enabled or disabled. When it is enabled
		/// the text is green in the current theme's shade; when it is disabled it is light gray.
		/// </summary>
		private void SetOperatorDisplaySignInStatus()
		{
			if (ViewModelBag.CurrentFarm.OperatorLogin)
			{
				if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
				{
					txtOperatorDisplaySignInLabel.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.mitevex_green)));
					txtOperatorDisplaySignInStatus.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.mitevex_green)));

					txtOperatorDisplaySignInDescription.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.mitevex_green)));
				}
				else
				{
					txtOperatorDisplaySignInLabel.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.braverix_green)));
					txtOperatorDisplaySignInStatus.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.braverix_green)));

					txtOperatorDisplaySignInDescription.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.braverix_green)));
				}

				txtOperatorDisplaySignInStatus.Text = GetString(Resource.String.enabled);
				txtOperatorDisplaySignInDescription.Text = GetString(Resource.String.enableOperatorDisplaySignInDescription);
			}
			else
			{
				txtOperatorDisplaySignInLabel.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.light_gray)));
				txtOperatorDisplaySignInStatus.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.light_gray)));

				txtOperatorDisplaySignInDescription.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.light_gray)));

				txtOperatorDisplaySignInStatus.Text = GetString(Resource.String.disabled);
				txtOperatorDisplaySignInDescription.Text = GetString(Resource.String.disabledOperatorDisplaySignInDescription);
			}
		}
		#endregion

		#region REGION: save options
		/// <summary>
		/// Validate returns early, leaving the view model untouched; any empty text field is stored
		/// as null instead of an empty string.
		/// </summary>
		private void Save()
		{
			if (!Validate())
				return;

			if (!string.IsNullOrEmpty(etContactFirstName.Text))
				farmContact.FirstName = etContactFirstName.Text;
			else
				farmContact.FirstName = null;

			if (!string.IsNullOrEmpty(etContactLastName.Text))
				farmContact.LastName = etContactLastName.Text;
			else
				farmContact.LastName = null;

			if (!string.IsNullOrEmpty(etContactRelationship.Text))
				farmContact.Relationship = etContactRelationship.Text;
			else
				farmContact.Relationship = null;

			if (!string.IsNullOrEmpty(etMobileNumber.Text))
				farmContact.CellPhone = etMobileNumber.Text;
			else
				farmContact.CellPhone = null;

			if (!string.IsNullOrEmpty(etHomeNumber.Text))
				farmContact.HomePhone = etHomeNumber.Text;
			else
				farmContact.HomePhone = null;

			if (!string.IsNullOrEmpty(etWorkNumber.Text))
				farmContact.WorkPhone = etWorkNumber.Text;
			else
				farmContact.WorkPhone = null;

			if (!string.IsNullOrEmpty(etEmail.Text))
				farmContact.Email = etEmail.Text;
			else
				farmContact.Email = null;

			// Id 0 marks a contact that has not been stored yet. IsOperator is not copied here,
			// because the checkbox handler has already written it.
			if (farmContact.Id == 0)
			{
				farmContact.Insert();
			}
			else
			{
				farmContact.Update();
			}
			// The group links and the role run after Insert or Update, so they use farmContact.Id
			// as it stands after the save.
			SaveContactAccessGroup();
			SaveContactAccessRole();

			Finish();
		}

		/// <summary>
		/// Brings the stored group links in line with selectedOperatorGroupIndexes. With no
		/// selection, every existing link is deleted; with no existing links, each selected group
		/// is inserted.
		/// </summary>
		private void SaveContactAccessGroup()
		{
			List<ContactOperatorGroupViewModel> contactOperatorGroups = ContactOperatorGroupViewModel.GetContactOperatorGroupByContactId(farmContact.Id);

			// For a contact with a negative Id who is not an operator, the selection is cleared,
			// so the else branch below deletes every stored link.
			if (farmContact.Id < 0 && !farmContact.IsOperator && selectedOperatorGroupIndexes != null)
			{
				selectedOperatorGroupIndexes.Clear();
			}

			if (selectedOperatorGroupIndexes != null && selectedOperatorGroupIndexes.Count > 0)
			{
				if (contactOperatorGroups != null)
				{
					List<int> newOperatorGroups = new List<int>();
					List<int> oldOperatorGroups = contactOperatorGroups.Select(x => x.FogId).ToList();

					foreach(int operatorGroupIndex in selectedOperatorGroupIndexes)
					{
						newOperatorGroups.Add(operatorGroups[operatorGroupIndex].Id);
					}

					// Difference by group Id. Example: stored {3, 5} and selected {5, 8} delete
					// the link to 3, insert a link to 8 and leave 5 alone.
					var addOperatorGroups = newOperatorGroups.Except(oldOperatorGroups);
					var deleteOperatorGroups = oldOperatorGroups.Except(newOperatorGroups);

					foreach(int item in deleteOperatorGroups)
					{
						var foundItem = contactOperatorGroups.Where(x => x.FogId == item).Select(x => x).First();
						if (foundItem != null)
							foundItem.Delete();
					}

					foreach(int item in addOperatorGroups)
					{
						ContactOperatorGroupViewModel cog = new ContactOperatorGroupViewModel()
						{
							FogId = item,
							FcnId = farmContact.Id
						};

						cog.Insert();
					}
				}
				else
				{
					foreach (int i in selectedOperatorGroupIndexes)
					{
						ContactOperatorGroupViewModel cog = new ContactOperatorGroupViewModel()
						{
							FogId = operatorGroups[i].Id,
							FcnId = farmContact.Id
						};

						cog.Insert();
					}
				}
			}
			else
			{
				foreach (ContactOperatorGroupViewModel item in contactOperatorGroups)
				{
					item.Delete();
				}
			}
		}

		/// <summary>
		/// Writes the role only while display permissions are checked; unchecking the box leaves
		/// any stored role unchanged. Updates the first existing record, or inserts one if there is
		/// none.
		/// </summary>
		private void SaveContactAccessRole()
		{
			if (cfAccessRoleId != null && cbDisplayPermissions.Checked)
			{
				List<ContactAccessRoleViewModel> contactAccessRoles = ContactAccessRoleViewModel.GetByFarmContactId(farmContact.Id);

				if (contactAccessRoles != null && contactAccessRoles.Count > 0)
				{
					contactAccessRoles[0].CfAccessRoleId = cfAccessRoleId.Value;
					contactAccessRoles[0].Update();
				}
				else
				{
					ContactAccessRoleViewModel contactAccessRole = new ContactAccessRoleViewModel()
					{
						FcnId = farmContact.Id,
						CfAccessRoleId = cfAccessRoleId.Value
					};

					contactAccessRole.Insert();
				}
			}
		}

		/// <summary>
		/// Collects every failure into one toast instead of stopping at the first one. Example:
		/// with both names blank and the display PIN "12", the name error and the PIN-length error
		/// are shown together.
		/// </summary>
		private bool Validate()
		{
			string errors = string.Empty;
			bool valid = true;

			if (string.IsNullOrWhiteSpace(etContactFirstName.Text) && string.IsNullOrWhiteSpace(etContactLastName.Text))
			{
				etContactFirstName.Error = GetString(Resource.String.enterFirstOrLastName);
				errors += etContactFirstName.Error;
				valid = false;
			}

			if (cbDisplayPermissions.Checked)
			{
				// The PIN rules apply only while display permissions are on: the PIN must be
				// non-blank and at least 4 characters long.
				if (string.IsNullOrWhiteSpace(txtPiqPin.Text))
				{
					txtPiqPin.Error = GetString(Resource.String.enterTheDisplayPin) + "\n";
					errors += txtPiqPin.Error;
					valid = false;
				}
				else if (txtPiqPin.Text.Length < 4)
				{
					txtPiqPin.Error = GetString(Resource.String.displayPinLengthNMessage) + "\n";
					errors += txtPiqPin.Error;
					valid = false;
				}
			}

			if (!valid)
			{
				Toast.MakeText(this, errors, ToastLength.Short).Show();
			}

			return valid;
		}
		#endregion

		#region REGION: uBind events
		/// <summary>
		/// Triggers the edit photo option.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		private void ivContactPic_Click(object sender, EventArgs e)
		{
			EditPhoto();
		}

		/// <summary>
		/// Triggers the edit photo option.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		private void txtContactPic_Click(object sender, EventArgs e)
		{
			EditPhoto();
		}
		
		private void llOperatorDisplaySignIn_Click(object sender, EventArgs e)
		{
			// accessType is set by VerifyAccessType, which FindViews calls, and each dialog here
			// receives it.
			ActivityHelper.SpawnDialogFragmentOperatorDisplaySignIn(this, GetString(Resource.String.operatorDisplaySignIn), this.accessType);
		}

		private void llSignInId_Click(object sender, EventArgs e)
		{
			ActivityHelper.SpawnTextEntryModalWithDescription(this, SignInIdFilled, GetString(Resource.String.piqSignInId), GetString(Resource.String.piqSignInIdDescription), txtSignInId.Text, false, this.accessType);
		}

		private void llPiqPin_Click(object sender, EventArgs e)
		{
			ActivityHelper.SpawnTextEntryModalWithDescription(this, PiqPinFilled, GetString(Resource.String.piqDisplayPin), GetString(Resource.String.piqDisplayPinDescription), txtPiqPin.Text, true, this.accessType);
		}

		private void llAccess_Click(object sender, EventArgs e)
		{
			// PiqAccessChanged is the callback; it redraws the access label from cfAccessRoleId
			// once the dialog is done.
			ActivityHelper.SpawnDialogFragmentPiqAccess(this, GetString(Resource.String.piqAccess), cfAccessRoleId, PiqAccessChanged, this.accessType);
		}

		private void PiqAccessChanged()
		{
			SetPiqAccessText();
		}

		private void SignInIdFilled(string value)
		{
			txtSignInId.Text = value;
		}

		private void PiqPinFilled(string value)
		{
			txtPiqPin.Text = value;
		}
		#endregion

		#region REGION: button events
		private void EditPhoto()
		{
			AlertDialog.Builder builder = new AlertDialog.Builder(this);
			// Item 0 is take a photo and item 1 is pick from the gallery; PhotoDialog_Click
			// switches on that order.
			ActivityHelper.SetBuilderItems(builder, new string[] { GetString(Resource.String.takePhoto), GetString(Resource.String.dialogPhotoSelectPicture) }, PhotoDialog_Click);

			var dialog = builder.Show();
			dialog.SetFont();
		}

		private void ibCallMobile_Click(object sender, EventArgs e)
		{
			CheckCallPermission(etMobileNumber.Text);
		}

		private void ibMessageMobile_Click(object sender, EventArgs e)
		{
			CheckSmsPermission(etMobileNumber.Text);
		}

		private void ibCallHome_Click(object sender, EventArgs e)
		{
			CheckCallPermission(etHomeNumber.Text);
		}

		private void ibCallWork_Click(object sender, EventArgs e)
		{
			CheckCallPermission(etWorkNumber.Text);
		}

		private void ibEmail_Click(object sender, EventArgs e)
		{
			Email();
		}

		/// <summary>
		/// ActionDial opens the dialer with the number filled in and does not place the call
		/// itself. An empty number does nothing, and a launch failure is only logged.
		/// </summary>
		protected override void Call(string number)
		{
			if (number != "")
			{
				Intent callIntent = new Intent(global::Android.Content.Intent.ActionDial);
				callIntent.SetData(Uri.FromParts("tel", number, null));

				try
				{
					StartActivity(callIntent);
				}
				catch (Exception ex)
				{
					BraverixLogger.DefaultLogger.LogException(ex);
				}
			}
		}

		protected override void Message(string number)
		{
			if (number != "")
			{
				// The "smsto:" scheme opens a messaging app addressed to the number.
				Intent smsIntent = new Intent(Intent.ActionSendto);
				smsIntent.SetData(Android.Net.Uri.Parse("smsto:" + number));

				try
				{
					StartActivity(smsIntent);
				}
				catch (Exception ex)
				{
					BraverixLogger.DefaultLogger.LogException(ex);
				}
			}
		}

		private void Email()
		{
			// Sends the address as ExtraEmail with a plain-text type, so the user picks a mail app
			// from the chooser.
			if (etEmail.Text != "")
			{
				Intent emailIntent = new Intent(Intent.ActionSend);
				string[] emailTo = { etEmail.Text };
				emailIntent.PutExtra(Intent.ExtraEmail, emailTo);
				emailIntent.SetType("text/plain");

				try
				{
					StartActivity(emailIntent);
				}
				catch (Exception ex)
				{
					BraverixLogger.DefaultLogger.LogException(ex);
				}
			}
		}
		#endregion

		#region REGION: numeric textbox events
		/// <summary>
		/// Formats the text as "(xxx) xxx-xxxx" while typing. Example: typing "5" gives "(5". At 4
		/// characters ") " is added, and at 9 characters "-". Setting Text raises this handler
		/// again, and the Contains checks stop each mark from being added twice. The ") " and "-"
		/// are added only when the text grew, so a backspace over them is kept. The cursor is
		/// moved to the end after each change.
		/// </summary>
		private void etMobileNumber_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
		{
			try
			{
				bool grew = etMobileNumber.Text.Length > mobileNumberLength;
				mobileNumberLength = etMobileNumber.Text.Length;

				if (etMobileNumber.Text.Length == 1 && !etMobileNumber.Text.Contains("("))
				{
					etMobileNumber.Text = "(" + etMobileNumber.Text;
				}

				if (grew && etMobileNumber.Text.Length == 4 && !etMobileNumber.Text.Contains(")"))
				{
					etMobileNumber.Text = etMobileNumber.Text + ") ";
				}

				if (grew && etMobileNumber.Text.Length == 9 && !etMobileNumber.Text.Contains("-"))
				{
					etMobileNumber.Text = etMobileNumber.Text + "-";
				}

				etMobileNumber.SetSelection(etMobileNumber.Text.Length);
			}
			catch (Exception ex)
			{
				BraverixLogger.DefaultLogger.LogException(ex);
			}
		}

		/// <summary>
		/// Works like the mobile handler. Typing 5551234567 goes "(5", then "(555) " at length 4,
		/// then "(555) 123-" at length 9, ending as "(555) 123-4567".
		/// </summary>
		private void etWorkNumber_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
		{
			try
			{
				bool grew = etWorkNumber.Text.Length > workNumberLength;
				workNumberLength = etWorkNumber.Text.Length;

				if (etWorkNumber.Text.Length == 1 && !etWorkNumber.Text.Contains("("))
				{
					etWorkNumber.Text = "(" + etWorkNumber.Text;
				}

				if (grew && etWorkNumber.Text.Length == 4 && !etWorkNumber.Text.Contains(")"))
				{
					etWorkNumber.Text = etWorkNumber.Text + ") ";
				}

				if (grew && etWorkNumber.Text.Length == 9 && !etWorkNumber.Text.Contains("-"))
				{
					etWorkNumber.Text = etWorkNumber.Text + "-";
				}

				etWorkNumber.SetSelection(etWorkNumber.Text.Length);
			}
			catch (Exception ex)
			{
				BraverixLogger.DefaultLogger.LogException(ex);
			}
		}

		/// <summary>
		/// Same formatting as the work handler, using homeNumberLength to detect growth.
		/// </summary>
		private void etHomeNumber_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
		{
			try
			{
				bool grew = etHomeNumber.Text.Length > homeNumberLength;
				homeNumberLength = etHomeNumber.Text.Length;

				if (etHomeNumber.Text.Length == 1 && !etHomeNumber.Text.Contains("("))
				{
					etHomeNumber.Text = "(" + etHomeNumber.Text;
				}

				if (grew && etHomeNumber.Text.Length == 4 && !etHomeNumber.Text.Contains(")"))
				{
					etHomeNumber.Text = etHomeNumber.Text + ") ";
				}

				if (grew && etHomeNumber.Text.Length == 9 && !etHomeNumber.Text.Contains("-"))
				{
					etHomeNumber.Text = etHomeNumber.Text + "-";
				}

				etHomeNumber.SetSelection(etHomeNumber.Text.Length);
			}
			catch (Exception ex)
			{
				BraverixLogger.DefaultLogger.LogException(ex);
			}
		}
		#endregion

		#region REGION: native events
		/// <summary> Triggered when a user selects an item from the photo menu.
		/// </summary>
		/// <param name="args">Arguments.</param>
		/// <param name="sender">Sender.</param>
		void PhotoDialog_Click(object sender, Android.Content.DialogClickEventArgs args)
		{
			// Makes sure the contacts folder exists before either branch writes a photo into it.
			CreateContactsFolder();

			int which = args.Which;
			switch (which)
			{
				case 0:
					if (AndroidUtility.IsThereAnAppToTakePictures(PackageManager))
						CheckCameraPermission(ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/contacts/");
					else
						Toast.MakeText(this, GetString(Resource.String.noCameraApp), ToastLength.Short).Show();
					break;
				case 1:
					// From Android 13 (Tiramisu) the gallery pick first goes through the media
					// permission check; older versions open the picker directly.
					if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.Tiramisu)
						CheckStorageMediaPermission();
					else
						SelectPhoto();
					break;
			}
		}

		/// <summary>
		/// Shows a 60 dp avatar. By default this is the upper-cased first initial, e.g. "maria"
		/// gives "M", on a color derived from the first name. With no first name the add-contact
		/// drawable is shown instead. A saved photo whose file name equals farmContact.Picture then
		/// replaces either one.
		/// </summary>
		private void DisplayContactImage()
		{
			int pixelValue = AndroidUtility.ConvertDpToPixels(Resources, 60);
			string photoStorageLocation = ViewModelBag.PhoneDataDir;
			string filePath = photoStorageLocation + ViewModelBag.FarmMasterId.ToString() + "/contacts/";

			txtContactPic.Visibility = ViewStates.Visible;
			photoHolder.Visibility = ViewStates.Gone;

			if (!string.IsNullOrEmpty(farmContact.FirstName))
			{
				txtContactPic.Text = farmContact.FirstName.ToUpper().First().ToString();
				((Android.Graphics.Drawables.GradientDrawable)txtContactPic.Background).SetColor(((int)BitmapUtils.GenerateRandomColor(this, farmContact.FirstName)));
			}
			else
			{
				txtContactPic.Visibility = ViewStates.Gone;
				photoHolder.Visibility = ViewStates.Visible;
				Picasso.With(this).Load(Resource.Drawable.add_contact).Into(photoHolder);

				//Default picture
				Bitmap bitmap = ((Android.Graphics.Drawables.BitmapDrawable)ContextCompat.GetDrawable(this, Resource.Drawable.add_contact)).Bitmap;
				if(bitmap != null)
				{
					bitmap = GetRoundedCornerBitmap(bitmap, pixelValue, pixelValue);
					if(bitmap != null)
					{
						photoHolder.SetImageBitmap(bitmap);
					}
				}
			}

			// Scans the contacts folder for a file named exactly farmContact.Picture; with no
			// folder or no match, the initial or default image stays.
			if (MobileFileManager.DirExists(filePath))
			{
				DirectoryInfo ImageDir = new DirectoryInfo(filePath);
				foreach (var file in ImageDir.GetFiles())
				{
					if (!string.IsNullOrEmpty(farmContact.Picture) && farmContact.Picture == file.Name)
					{
						// Decodes at about the display size instead of full size before rounding
						// the corners.
						Bitmap img = DecodeSampledBitmapFromFile(filePath + "/" + file.Name, pixelValue, pixelValue);
						if(img != null)
						{
							var roundImg = GetRoundedCornerBitmap(img, pixelValue, pixelValue);
							if (roundImg != null)
							{
								photoHolder.Visibility = ViewStates.Visible;
								txtContactPic.Visibility = ViewStates.Gone;
								photoHolder.SetImageBitmap(roundImg);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Starts a square 1:1 crop that outputs 256 by 256 pixels as JPEG, written back to the
		/// same URI instead of returned as data. The PIC_CROP result then redraws the avatar. If no
		/// app handles the crop action, a toast is shown and the uncropped file stays.
		/// </summary>
		private void PerformCrop(Uri picUri)
		{
			try
			{
				Intent cropIntent = new Intent("com.android.camera.action.CROP");
				cropIntent.SetDataAndType(picUri, "image/*");
				cropIntent.PutExtra("crop", "true");
				cropIntent.PutExtra("aspectX", 1);
				cropIntent.PutExtra("aspectY", 1);
				cropIntent.PutExtra("outputX", 256);
				cropIntent.PutExtra("outputY", 256);
				cropIntent.PutExtra("scale", true);
				cropIntent.PutExtra("return-data", false);
				cropIntent.PutExtra("scaleUpIfNeeded", true);
				cropIntent.PutExtra("output", picUri);
				cropIntent.PutExtra("outputFormat", Android.Graphics.Bitmap.CompressFormat.Jpeg.ToString());

				StartActivityForResult(cropIntent, PIC_CROP);
			}
			catch (ActivityNotFoundException)
			{
				string errorMessage = GetString(Resource.String.nullCropError);
				Toast toast = Toast.MakeText(this, errorMessage, ToastLength.Short);
				toast.Show();
			}
			catch (Exception ex)
			{
				BraverixLogger.DefaultLogger.LogException(ex);
			}
		}
		#endregion

		#region REGION: checkboxes events

		/// <summary>
		/// Keeps the operator section's visibility and farmContact.IsOperator in step with the
		/// checkbox; Save relies on this for IsOperator.
		/// </summary>
		private void cbEquipmentOperator_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			if (cbEquipmentOperator.Checked)
			{
				llEquipmentOperator.Visibility = ViewStates.Visible;

				if (farmContact != null)
					farmContact.IsOperator = true;
			}
			else
			{
				llEquipmentOperator.Visibility = ViewStates.Gone;

				if (farmContact != null)
					farmContact.IsOperator = false;
			}
		}

		private void cbDisplayPermissions_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			if (cbDisplayPermissions.Checked)
			{
				llDisplayPermissions.Visibility = ViewStates.Visible;
			}
			else
			{
				llDisplayPermissions.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// The dialog receives the index list itself, not a copy, and llGroup_ItemSelected reads
		/// that same list back to rebuild the label.
		/// </summary>
		private void OpenOperatorGroups()
		{
			new DialogFragmentMultipleChoiceGenericList(accessType, false)
			{
				Title = GetString(Resource.String.operatorGroup),
				Items = operatorGroups.Select(x => x.Name).ToArray(),
				ItemSelected = llGroup_ItemSelected,
				SelectedItems = selectedOperatorGroupIndexes
			}.Show(FragmentManager, "dialog");
		}

		/// <summary>
		/// Rebuilds the label from the current indexes, e.g. [2, 0] over names [A, B, C] gives "C,
		/// A"; an empty selection clears it.
		/// </summary>
		private void llGroup_ItemSelected()
		{
			if(selectedOperatorGroupIndexes != null && selectedOperatorGroupIndexes.Count > 0)
			{
				for(int i = 0; i < selectedOperatorGroupIndexes.Count; i++)
				{
					if (i == 0)
						txtGroupName.Text = operatorGroups[selectedOperatorGroupIndexes[i]].Name;
					else
						txtGroupName.Text += ", " + operatorGroups[selectedOperatorGroupIndexes[i]].Name;
				}
			}
			else
			{
				txtGroupName.Text = string.Empty;
			}
		}
		#endregion

		/// <summary>
		/// Any access level other than ReadWrite switches the operator record layout to read-only;
		/// the resulting accessType is also passed to each dialog this screen opens.
		/// </summary>
		public override void VerifyAccessType()
		{
			authorizationManager = new AuthorizationManager();
			accessType = authorizationManager.CheckAccountAndResourceAccess(12, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId,
				ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());

			if (accessType != AccessType.ReadWrite)
			{
				FindViewById<RelativeLayout>(Resource.Id.llOperatorRecord).SetViewForReadOnly();
			}
		}

		/// <summary>
		/// Opens a picker for images with multiple selection allowed, starting at the contacts
		/// folder path. Request code 1 matches the gallery branch of OnActivityResult; if no app
		/// can handle the intent, a toast is shown.
		/// </summary>
		public override void SelectPhoto()
		{
			string policyFilePath = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/contacts" + "/";

			Intent gallIntent = new Intent();
			gallIntent.SetAction(Intent.ActionPick);
			gallIntent.PutExtra(Intent.ExtraAllowMultiple, true);

			Android.Net.Uri startUri = Android.Net.Uri.Parse(policyFilePath);
			gallIntent.SetDataAndType(startUri, "image/*");
			if (gallIntent.ResolveActivity(PackageManager) != null)
				StartActivityForResult(gallIntent, 1);
			else
				Toast.MakeText(this, Resource.String.missingFilesApp, ToastLength.Short).Show();
		}
	}
}
