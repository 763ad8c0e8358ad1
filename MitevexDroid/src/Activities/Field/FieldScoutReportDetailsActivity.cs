/*
 * Edits one field-scouting entry (a weed, disease, insect or nematode) with its name from a search
 * screen, a rating that picks a marker color, comments, growth stage, threshold, map position and
 * photos. OnCreate runs FindViews, GetData and Bind in that order. GetData loads the record into
 * an editable view model and a second copy, inserting the record first when it is new. Shared
 * fields carry values between the views and whichever typed model applies. UpdateViewModel writes
 * the views back and compares them against the copy, and Save, Delete or Discard then end the
 * activity. Child screens report through OnActivityResult, which reloads photos or completes the
 * task that ChangeCommentCategory awaits.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using static Mitevex.Core.BraverixLogger;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.FarmReport;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics.Drawables;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Newtonsoft.Json;
using Braverix.CoreUi;
using Location = Android.Locations.Location;

namespace Mitevex.Droid.Activities.Field
{
  [Activity(Label = "@string/weedComments", ParentActivity = typeof (FieldInsectListFragment), ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
  public class FieldScoutReportDetailsActivity : MitevexMapActivity, IOnMapReadyCallback
  {
    private EditText etComment;
    private EditText etThreshold;
    private EditText etGrowthStage;
    private EditText etLongitude;
    private EditText etLatitude;
    private EditText etElevation;
    private RadioGroup rgRating;
    private Button btnPickColor;
    private ImageButton ibTrackMode;
    private ImageView ivClear;
    /// <summary>
    /// Id of the record being edited. A 0 in the intent means a new record, and GetData replaces it
    /// with the id of the freshly inserted row, so it is nonzero once GetData has finished.
    /// </summary>
    private int commentId;
    private FieldReportInsectViewModel insect;
    /// <summary>
    /// Each temp model is loaded from the same id as its editable twin and is never changed
    /// afterwards. UpdateViewModel compares the edited model against it.
    /// </summary>
    private FieldReportInsectViewModel tempInsect;
    private FieldReportDiseaseViewModel disease;
    private FieldReportDiseaseViewModel tempDisease;
    private FieldReportNematodeViewModel nematode;
    private FieldReportNematodeViewModel tempNematode;
    private FieldReportWeedViewModel weed;
    private FieldReportWeedViewModel tempWeed;
    private string title;
    /// <summary>
    /// Type-independent copies of the current record's values. GetData fills them from whichever
    /// typed view model applies, the views and handlers change them, and UpdateViewModel writes
    /// them back into that view model.
    /// </summary>
    private string Name;
    private string Rating;
    private string Comments;
    private string Color;
    private string GrowthStage;
    private string Threshold;
    /// <summary>
    /// Null means no position. UpdateCurrentLocation turns a shared coordinate of exactly 0.0 into
    /// null, which is how ClearLocation clears the position by writing zeros.
    /// </summary>
    private double? Latitude;
    private double? Longitude;
    private double? Elevation;
    private Marker marker;
    private CommentType commentType;
    private ScrollView llScrollView;
    private TextView txtName;
    private PhotoType photoType;
    /// <summary>
    /// Row id of the record; PhotoTaken uses it as the last folder of the photo storage path.
    /// </summary>
    private Guid guid;
    /// <summary>
    /// Source tag passed with every photo this screen stores, set per comment type in GetData.
    /// </summary>
    private string photoSource;
    private Location lastKnownLocation;
    /// <summary>
    /// Lists filled by FillCategoryList for the current comment type. selected holds the names
    /// already used in this report, and ItemChosen appends the display value of each newly chosen
    /// item.
    /// </summary>
    private List<ISearchable> all;
    private List<ISearchable> recent;
    private List<ISearchable> frequent;
    private ISearchable[] history;
    private List<string> selected;
    private bool isNew;
    /// <summary>
    /// Created anew by SelectReplacementItem and completed by OnActivityResult for request code 1,
    /// with either the deserialized item or null.
    /// </summary>
    private TaskCompletionSource<object> ItemSelectTask;
    /// <summary>
    /// Intent extra keys: the comment id as an int, the CommentType as an int, and the source
    /// string, which GetData compares with "FromMap".
    /// </summary>
    public static string CommentId = "COMMENT-ID";
    public static string Type = "COMMENT-TYPE";
    public static string CommentSource = "COMMENT-SOURCE";
    private List<FarmFile> farmFiles = new List<FarmFile>();
    /// <summary>
    /// Cleared by UpdateCurrentLocation while it writes the coordinate boxes. This makes
    /// etPosition_AfterTextChanged ignore those writes instead of reparsing them and moving the
    /// camera again.
    /// </summary>
    private bool TextChangeFromUser = true;
    /// <summary>
    /// Rating-to-color map for this report and name, filled in GetData. GetColorCode checks it
    /// before falling back to the per-type database lookup.
    /// </summary>
    private Dictionary<string, string> ColorDic = new Dictionary<string, string>();
    private bool isFirstTime = true;
    /// <summary>
    /// Becomes false after AddOrUpdateMarker moves the camera itself. Map_CameraChange then skips
    /// one event and sets it back to true, so only user pans change the stored position.
    /// </summary>
    private bool isMapPanFromUser = true;

    /// <summary>
    /// Looks up every view the activity uses and must run before GetData and Bind. VerifyAccessType
    /// runs right after the layout is set because it marks that layout read-only when access is not
    /// ReadWrite.
    /// </summary>
    public void FindViews()
    {
      this.view = ActivityHelper.PerformDefaultActivityFunctions(this, 2131493311);
      this.VerifyAccessType();
      this.llScrollView = this.view.FindViewById<ScrollView>(2131297363);
      this.etComment = ActivityHelper.FindEditText(this.view, 2131296649);
      this.etThreshold = ActivityHelper.FindEditText(this.view, 2131296770);
      this.etGrowthStage = ActivityHelper.FindEditText(this.view, 2131296688);
      this.etElevation = ActivityHelper.FindEditText(this.view, 2131296678);
      this.etLongitude = ActivityHelper.FindEditText(this.view, 2131296703);
      this.etLatitude = ActivityHelper.FindEditText(this.view, 2131296698);
      // The track-mode button calls the map-location handler; SetupMapFragment turns off the map's
      // own location button.
      this.ibTrackMode = ActivityHelper.HookUpImageButton(this.view, new Action<object, EventArgs>(this.Map_MyLocationButtonClick), 2131296902);
      this.ibTrackMode.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, '\uEA20'.ToString()));
      this.ivClear = ActivityHelper.HookUpImageView(this.view, () => this.ClearLocation(), 2131296964);
      this.ivClear.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, '\uE91B'.ToString()));
      // The fragment is cast to TouchableMap, whose Surface.Touched and MapDrawCompleted events
      // are used later.
      this.mapFragment = (TouchableMap) this.SupportFragmentManager.FindFragmentById(2131297586);
      this.rgRating = this.view.FindViewById<RadioGroup>(2131297784);
      this.btnPickColor = this.FindViewById<Button>(2131296476);
    }

    /// <summary>
    /// Reads the id and type from the intent and loads the matching record; the four branches have
    /// the same shape. For a new record (id 0) it first fills defaults, inserts the row and takes
    /// the row's id, so that both view models can then load from the database by id. Weed and
    /// insect also copy growth stage, and only insect copies threshold.
    /// </summary>
    public void GetData()
    {
      this.commentId = this.Intent.GetIntExtra(FieldScoutReportDetailsActivity.CommentId, 0);
      if (this.commentId == 0)
        this.isNew = true;
      this.commentType = (CommentType) this.Intent.GetIntExtra(FieldScoutReportDetailsActivity.Type, 0);
      if (this.commentType == CommentType.Weed)
      {
        this.tempWeed = new FieldReportWeedViewModel();
        this.weed = new FieldReportWeedViewModel();
        if (this.commentId == 0)
        {
          // Defaults for a new weed. The rating starts as a resource string and is replaced by the
          // name and rating of the report's last weed when one exists, so a new entry repeats the
          // previous one. The color is looked up with the rating value and falls back to "#1B5379"
          // when nothing is found.
          this.weed.WeedRating = this.GetString(2131625524);
          FieldReportWeed lastWeedByReportId = FieldReportWeed.GetLastWeedByReportId(ViewModelBag.FieldReportId);
          if (lastWeedByReportId != null)
          {
            this.weed.WeedName = lastWeedByReportId.wed_name;
            this.weed.WeedRating = lastWeedByReportId.wed_rating;
          }
          this.weed.Color = FieldReportWeed.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, this.weed.WeedRating);
          if (string.IsNullOrEmpty(this.weed.Color))
            this.weed.Color = "#1B5379";
          this.weed.FrpId = ViewModelBag.FieldReportId;
          // The row is written before the user saves, so leaving without saving has to delete it
          // again; OnBackPressed does that for new items.
          this.weed.Insert();
          this.commentId = this.weed.Id;
        }
        // Both models load from the same id. tempWeed stays untouched afterwards and serves as the
        // baseline in UpdateViewModel.
        this.weed.Get(this.commentId);
        this.tempWeed.Get(this.commentId);
        this.title = this.GetString(2131626745);
        this.Name = this.weed.WeedName;
        this.Rating = this.weed.WeedRating;
        this.Comments = this.weed.WeedComment;
        this.Latitude = this.weed.Latitutde;
        this.Longitude = this.weed.Longitude;
        this.Elevation = this.weed.Elevation;
        this.Color = this.weed.Color;
        this.photoType = PhotoType.FieldScoutWeed;
        this.farmFiles = this.weed.farmFiles;
        this.guid = this.weed.Sys_Row_Id;
        this.GrowthStage = this.weed.GrowthStage;
        this.photoSource = "FIELD_SCOUTER_WEED";
        // Color lookups for this name in this report; GetColorCode uses them when the rating
        // changes.
        this.ColorDic = FieldReportWeed.GetColorDic(ViewModelBag.FieldReportId, this.Name);
      }
      else if (this.commentType == CommentType.Disesase)
      {
        this.tempDisease = new FieldReportDiseaseViewModel();
        this.disease = new FieldReportDiseaseViewModel();
        if (this.commentId == 0)
        {
          // Same defaults as the weed branch, using the last disease's identification and
          // severity.
          this.disease.Severity = this.GetString(2131625524);
          FieldReportDisease diseaseByReportId = FieldReportDisease.GetLastDiseaseByReportId(ViewModelBag.FieldReportId);
          if (diseaseByReportId != null)
          {
            this.disease.Identification = diseaseByReportId.dis_identification;
            this.disease.Severity = diseaseByReportId.dis_severity;
          }
          this.disease.Color = FieldReportDisease.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, this.disease.Severity);
          if (string.IsNullOrEmpty(this.disease.Color))
            this.disease.Color = "#1B5379";
          this.disease.FrpId = ViewModelBag.FieldReportId;
          this.disease.Insert();
          this.commentId = this.disease.Id;
        }
        this.disease.Get(this.commentId);
        this.tempDisease.Get(this.commentId);
        this.title = this.GetString(2131624960);
        this.Name = this.disease.Identification;
        this.Rating = this.disease.Severity;
        this.Comments = this.disease.Comments;
        this.Latitude = this.disease.Latitutde;
        this.Longitude = this.disease.Longitude;
        this.Elevation = this.disease.Elevation;
        this.Color = this.disease.Color;
        this.photoType = PhotoType.FieldScoutDisease;
        this.farmFiles = this.disease.farmFiles;
        this.guid = this.disease.Sys_Row_Id;
        this.photoSource = "FIELD_SCOUTER_DISEASE";
        this.ColorDic = FieldReportDisease.GetColorDic(ViewModelBag.FieldReportId, this.Name);
      }
      else if (this.commentType == CommentType.Insect)
      {
        this.tempInsect = new FieldReportInsectViewModel();
        this.insect = new FieldReportInsectViewModel();
        if (this.commentId == 0)
        {
          // Same defaults as the weed branch, using the last insect's identification and level.
          this.insect.Level = this.GetString(2131625524);
          FieldReportInsect insectByReportId = FieldReportInsect.GetLastInsectByReportId(ViewModelBag.FieldReportId);
          if (insectByReportId != null)
          {
            this.insect.Identification = insectByReportId.ins_identification;
            this.insect.Level = insectByReportId.ins_level;
          }
          this.insect.Color = FieldReportInsect.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, this.insect.Level);
          if (string.IsNullOrEmpty(this.insect.Color))
            this.insect.Color = "#1B5379";
          this.insect.FrpId = ViewModelBag.FieldReportId;
          this.insect.Insert();
          this.commentId = this.insect.Id;
        }
        this.insect.Get(this.commentId);
        this.tempInsect.Get(this.commentId);
        this.title = this.GetString(2131625393);
        this.Name = this.insect.Identification;
        this.Rating = this.insect.Level;
        this.Comments = this.insect.Comments;
        this.Latitude = this.insect.Latitutde;
        this.Longitude = this.insect.Longitude;
        this.Elevation = this.insect.Elevation;
        this.Color = this.insect.Color;
        this.photoType = PhotoType.FieldScoutInsect;
        this.farmFiles = this.insect.farmFiles;
        this.guid = this.insect.Sys_Row_Id;
        this.GrowthStage = this.insect.GrowthStage;
        this.Threshold = this.insect.Threshold;
        this.photoSource = "FIELD_SCOUTER_INSECT";
        this.ColorDic = FieldReportInsect.GetColorDic(ViewModelBag.FieldReportId, this.Name);
      }
      else if (this.commentType == CommentType.Nematode)
      {
        this.tempNematode = new FieldReportNematodeViewModel();
        this.nematode = new FieldReportNematodeViewModel();
        if (this.commentId == 0)
        {
          // Same defaults as the weed branch, using the last nematode's identification and
          // severity.
          this.nematode.Severity = this.GetString(2131625524);
          FieldReportNematode nematodeByReportId = FieldReportNematode.GetLastNematodeByReportId(ViewModelBag.FieldReportId);
          if (nematodeByReportId != null)
          {
            this.nematode.Identification = nematodeByReportId.nem_identification;
            this.nematode.Severity = nematodeByReportId.nem_severity;
          }
          this.nematode.Color = FieldReportNematode.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, this.nematode.Severity);
          if (string.IsNullOrEmpty(this.nematode.Color))
            this.nematode.Color = "#1B5379";
          this.nematode.FrpId = ViewModelBag.FieldReportId;
          this.nematode.Insert();
          this.commentId = this.nematode.Id;
        }
        this.nematode.Get(this.commentId);
        this.tempNematode.Get(this.commentId);
        this.title = this.GetString(2131625659);
        this.Name = this.nematode.Identification;
        this.Rating = this.nematode.Severity;
        this.Comments = this.nematode.Comments;
        this.Latitude = this.nematode.Latitutde;
        this.Longitude = this.nematode.Longitude;
        this.Elevation = this.nematode.Elevation;
        this.Color = this.nematode.Color;
        this.photoType = PhotoType.FieldScoutNematode;
        this.farmFiles = this.nematode.farmFiles;
        this.guid = this.nematode.Sys_Row_Id;
        this.photoSource = "FIELD_SCOUTER_NEMATODE";
        this.ColorDic = FieldReportNematode.GetColorDic(ViewModelBag.FieldReportId, this.Name);
      }
      // Reached only when the loaded record has no color. GetColorCode may then overwrite the
      // fallback from ColorDic or the database, using the loaded rating.
      if (string.IsNullOrEmpty(this.Color))
      {
        this.Color = "#1B5379";
        this.GetColorCode();
      }
      // A record opened from the map with no stored position takes the device's last known
      // location, with altitude used as elevation. If any one of the three values is already set,
      // this step is skipped, so an existing position is not overwritten.
      string stringExtra = this.Intent.GetStringExtra(FieldScoutReportDetailsActivity.CommentSource);
      LocationManager systemService = (LocationManager) this.GetSystemService("location");
      this.lastKnownLocation = ActivityHelper.GetLastKnownLocation(systemService);
      if (stringExtra == "FromMap" && this.lastKnownLocation != null && (!this.Latitude.HasValue && !this.Longitude.HasValue) && !this.Elevation.HasValue)
      {
        this.Latitude = new double?(this.lastKnownLocation.Latitude);
        this.Longitude = new double?(this.lastKnownLocation.Longitude);
        this.Elevation = new double?(this.lastKnownLocation.Altitude);
      }
      // A missing name shows a placeholder string. Validate refuses to save while the label still
      // equals that same string.
      if (this.Name == null)
        this.Name = this.GetString(2131625759);
      // Needs commentType, which is set above.
      this.FillCategoryList();
    }

    /// <summary>
    /// Overrides the base hook and only calls InitializeDA2receiver.
    /// </summary>
    public override void OnNativeLocationManagerInitialized() => this.InitializeDA2receiver();

    /// <summary>
    /// Pushes the loaded values into the views and attaches the handlers. The coordinate texts are
    /// written before the AfterTextChanged handlers are attached, so the initial fill is neither
    /// parsed nor used to move the map.
    /// </summary>
    public void Bind()
    {
      this.Title = this.title;
      this.txtName = ActivityHelper.HookUpTextView(this.view, null, 2131298717, this.Name);
      // Tapping the name opens the search screen through ChangeCommentCategory.
      this.txtName.Click += (a, b) => this.ChangeCommentCategory();
      this.rgRating = ActivityHelper.HookUpRadioGroup(this.view, this.Rating, 2131297784);
      ActivityHelper.BindEditText(this.etComment, this.Comments);
      this.rgRating.CheckedChange += new EventHandler<RadioGroup.CheckedChangeEventArgs>(this.rgOptions_CheckedChange);
      ((GradientDrawable) this.btnPickColor.Background).SetColor((int) ActivityHelper.CalculatePathColor(this.Color));
      // The map is requested only after the fragment reports that its drawing is complete;
      // OnMapReady then receives it.
      this.mapFragment.MapDrawCompleted += (sender, e) =>
      {
        this.mapFragment.OnCreate(e.savedInstanceState);
        this.mapFragment.GetMapAsync(this);
      };
      this.btnPickColor.Click += (a, b) => this.ChangePickColor();
      // One panel is shown only for insects and another for insects and weeds, matching the fields
      // GetData copies for those types.
      if (this.commentType == CommentType.Insect)
        this.view.FindViewById(2131297427).Visibility = ViewStates.Visible;
      if (this.commentType == CommentType.Insect || this.commentType == CommentType.Weed)
        this.view.FindViewById(2131297242).Visibility = ViewStates.Visible;
      this.etLatitude.Text = this.Latitude.HasValue ? this.Latitude.Value.ToString() : null;
      this.etLongitude.Text = this.Longitude.HasValue ? this.Longitude.Value.ToString() : null;
      this.etElevation.Text = this.Elevation.HasValue ? this.Elevation.Value.ToString() : null;
      this.etLatitude.AfterTextChanged += new EventHandler<AfterTextChangedEventArgs>(this.etPosition_AfterTextChanged);
      this.etLongitude.AfterTextChanged += new EventHandler<AfterTextChangedEventArgs>(this.etPosition_AfterTextChanged);
      this.etElevation.AfterTextChanged += new EventHandler<AfterTextChangedEventArgs>(this.etElevation_AfterTextChanged);
      ActivityHelper.BindEditText(this.etThreshold, this.Threshold);
      ActivityHelper.BindEditText(this.etGrowthStage, this.GrowthStage);
      ImageButton imageButton1 = ActivityHelper.HookUpImageButton(this.view, (a, b) => this.StartAddPhoto(AddPhotoType.FromCamera), 2131296860);
      PhotoProcessUtil.SetPhotoIcon(this, imageButton1, TabsFontIconSymbols.Camera, 2131099678);
      ImageButton imageButton2 = ActivityHelper.HookUpImageButton(this.view, (a, b) => this.StartAddPhoto(AddPhotoType.FromGallery), 2131296864);
      PhotoProcessUtil.SetPhotoIcon(this, imageButton2, TabsFontIconSymbols.Attachment, 2131099678);
      this.DisplayImages();
      // If the menu was created before Bind ran, the delete item is hidden here for new records;
      // OnCreateOptionsMenu covers the other order.
      if (this.menu != null && this.isNew)
        this.menu.GetItem(0).SetVisible(false);
    }

    /// <summary>
    /// Item 0 carries the delete icon and item 1 the save icon. Without ReadWrite access every item
    /// is disabled and its icon alpha set to 100 out of 255, so it looks dimmed. A new record hides
    /// delete, because backing out of it already removes the row through Discard.
    /// </summary>
    public override bool OnCreateOptionsMenu(IMenu menu)
    {
      this.menu = menu;
      this.MenuInflater.Inflate(2131558442, menu);
      menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Delete));
      menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Save));
      this.VerifyAccessType();
      if (this.accessType != AccessType.ReadWrite)
      {
        for (int index = 0; index < menu.Size(); ++index)
        {
          menu.GetItem(index).SetEnabled(false);
          menu.GetItem(index).Icon.Alpha = 100;
        }
      }
      if (this.isNew)
        menu.GetItem(0).SetVisible(false);
      return base.OnCreateOptionsMenu(menu);
    }

    /// <summary>
    /// The delete id deletes. The save id validates, copies the views into the view model and
    /// saves. Both re-check ReadWrite access and otherwise only disable the item. The remaining
    /// handled id routes to OnBackPressed, so it gets the same unsaved-changes prompt.
    /// </summary>
    public override bool OnOptionsItemSelected(IMenuItem item)
    {
      switch (item.ItemId)
      {
        case 2131296357:
          if (this.accessType == AccessType.ReadWrite)
            this.Delete();
          else
            item.SetEnabled(false);
          return true;
        case 2131296385:
          if (this.accessType == AccessType.ReadWrite)
          {
            // UpdateViewModel runs only after Validate passes. Its return value is ignored here
            // because Save follows either way.
            if (this.Validate())
            {
              this.UpdateViewModel();
              this.Save();
            }
          }
          else
            item.SetEnabled(false);
          return true;
        case 16908332:
          this.OnBackPressed();
          return true;
        default:
          return base.OnOptionsItemSelected(item);
      }
    }

    /// <summary>
    /// UpdateViewModel copies the views into the view model; when it returns true a three-way
    /// dialog appears, and otherwise the screen discards at once. In the dialog the positive button
    /// does nothing and keeps the screen open. The negative button saves when Validate passes; if
    /// it fails, the dialog closes and the screen stays. The neutral button discards.
    /// </summary>
    public override void OnBackPressed()
    {
      if (this.UpdateViewModel())
      {
        AlertDialog.Builder builder = new AlertDialog.Builder(this);
        builder.SetMessage(this.GetString(2131626160));
        builder.SetPositiveButton(this.GetString(2131624323), (a, b) => { });
        builder.SetNegativeButton(this.GetString(2131624334), (a, b) =>
        {
          if (!this.Validate())
            return;
          this.Save();
        });
        builder.SetNeutralButton(this.GetString(2131624326), (a, b) => this.Discard());
        ActivityHelper.SetFont(builder.Show());
      }
      else
        this.Discard();
    }

    /// <summary>
    /// For a new record this deletes the row GetData inserted; an existing record is not touched.
    /// Either way the result is Canceled and the activity closes.
    /// </summary>
    private void Discard()
    {
      if (this.isNew)
      {
        if (this.commentType == CommentType.Nematode)
          this.nematode.Delete();
        else if (this.commentType == CommentType.Weed)
          this.weed.Delete();
        else if (this.commentType == CommentType.Insect)
          this.insect.Delete();
        else if (this.commentType == CommentType.Disesase)
          this.disease.Delete();
      }
      this.SetResult(Result.Canceled);
      this.Finish();
    }

    /// <summary>
    /// The order matters: FindViews supplies the views that GetData and Bind use, and GetData
    /// supplies the values Bind shows. The shared zoom is reset to 17 on every open, and
    /// AddOrUpdateMarker uses it when centering. The sync flag is also set to true on every open.
    /// </summary>
    protected override void OnCreate(Bundle savedInstanceState)
    {
      base.OnCreate(savedInstanceState);
      MapsInitializer.Initialize(this);
      ViewModelBag.CurrentZoom = 17f;
      this.FindViews();
      this.GetData();
      this.Bind();
      SyncHelper.Instance.AppHasInCompleteData = true;
    }

    /// <summary>
    /// Request codes 0 (the camera, from TakePhotoAsync) and 2001 store the new photos and then
    /// reload them. Code 2002 (the photo list opened by DisplayImages) only reloads. A non-OK
    /// result for any of these is ignored. Code 1 is the search screen started by
    /// SelectReplacementItem.
    /// </summary>
    protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
    {
      if (requestCode == 2001 || requestCode == 0 || requestCode == 2002)
      {
        if (resultCode != Result.Ok)
          return;
        switch (requestCode)
        {
          case 0:
          case 2001:
            this.PhotoTaken(requestCode, data);
            this.UpdateFarmFiles();
            this.DisplayImages();
            break;
          case 2002:
            this.UpdateFarmFiles();
            this.DisplayImages();
            break;
        }
      }
      else
      {
        if (requestCode != 1)
          return;
        if (resultCode == Result.Ok)
        {
          // The selected item arrives as JSON and is deserialized into the view model type for the
          // current comment type; weeds use WeedLightViewModel. Missing extras or a parse
          // exception leave obj null, which ChangeCommentCategory treats as no selection.
          object obj = null;
          try
          {
            if (data != null && data.Extras != null)
            {
              string extra = data.Extras.GetString(ScoutReportSearchActivity.SelectedItem);
              switch (this.commentType)
              {
                case CommentType.Insect:
                  obj = JsonConvert.DeserializeObject<InsectViewModel>(extra);
                  break;
                case CommentType.Disesase:
                  obj = JsonConvert.DeserializeObject<DiseaseViewModel>(extra);
                  break;
                case CommentType.Nematode:
                  obj = JsonConvert.DeserializeObject<NematodeViewModel>(extra);
                  break;
                case CommentType.Weed:
                  obj = JsonConvert.DeserializeObject<WeedLightViewModel>(extra);
                  break;
              }
            }
          }
          catch (Exception ex)
          {
            Console.WriteLine("Exp {0}", ex);
          }
          // Completing the task resumes ChangeCommentCategory. A canceled search also completes
          // it, with null, so the await always returns.
          this.ItemSelectTask.SetResult(obj);
        }
        else
          this.ItemSelectTask.SetResult(null);
      }
    }

    /// <summary>
    /// Continues a photo action for the given permission string. The camera permission takes a
    /// photo into the cache folder, and the first media-storage permission opens the gallery
    /// picker. Any other string does nothing.
    /// </summary>
    public override void AllowPermission(string permissions)
    {
      if (permissions.Equals("android.permission.CAMERA"))
        this.TakePhotoAsync(PhotoProcessUtil.CacheDir);
      else if (permissions.Equals(PermissionHelper.PermissionMediaStorage[0]))
        this.SelectPhoto();
    }

    /// <summary>
    /// Computes access for the current account, crop year, farm, company and field detail; CmpId
    /// defaults to 0 when missing. Anything other than ReadWrite makes the main layout read-only.
    /// It is called from FindViews and again from OnCreateOptionsMenu, so accessType is set before
    /// any menu or photo action checks it.
    /// </summary>
    public override void VerifyAccessType()
    {
      AuthorizationManager authorizationManager = new AuthorizationManager();
      this.accessType = authorizationManager.CheckAccountAndResourceAccess(9, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), new int?(ViewModelBag.FieldDetailId));
      if (this.accessType == AccessType.ReadWrite)
        return;
      ActivityHelper.SetViewForReadOnly(this.view.FindViewById<LinearLayout>(2131297312));
    }

    /// <summary>
    /// Sets Color from the current Rating and leaves it unchanged when nothing matches. One rating
    /// string is swapped for another before the lookup. An entry in the report's ColorDic wins.
    /// Otherwise the per-type lookup by rating in this report is used, and an empty result keeps
    /// the old color.
    /// </summary>
    private void GetColorCode()
    {
      string key = this.Rating;
      if (key == this.GetString(2131625574))
        key = this.GetString(2131625573);
      if (this.ColorDic.Keys.Contains<string>(key))
        this.Color = this.ColorDic[key];
      else if (this.commentType == CommentType.Nematode)
      {
        string codeByNameAndReportId = FieldReportNematode.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, key);
        if (string.IsNullOrEmpty(codeByNameAndReportId))
          return;
        this.Color = codeByNameAndReportId;
      }
      else if (this.commentType == CommentType.Weed)
      {
        string codeByNameAndReportId = FieldReportWeed.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, key);
        if (string.IsNullOrEmpty(codeByNameAndReportId))
          return;
        this.Color = codeByNameAndReportId;
      }
      else if (this.commentType == CommentType.Insect)
      {
        string codeByNameAndReportId = FieldReportInsect.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, key);
        if (string.IsNullOrEmpty(codeByNameAndReportId))
          return;
        this.Color = codeByNameAndReportId;
      }
      else
      {
        if (this.commentType != CommentType.Disesase)
          return;
        string codeByNameAndReportId = FieldReportDisease.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, key);
        if (string.IsNullOrEmpty(codeByNameAndReportId))
          return;
        this.Color = codeByNameAndReportId;
      }
    }

    /// <summary>
    /// Opens the color dialog; a chosen color updates the button, Color and the marker. The marker
    /// is redrawn only when both coordinates exist, so picking a color never creates a marker at a
    /// missing position.
    /// </summary>
    private void ChangePickColor()
    {
      ColorSelector ColorPicker = new ColorSelector(ColorSelectorSource.Scout);
      ColorPicker.Show(this.FragmentManager, "dialog");
      ColorPicker.ColorSelected = () =>
      {
        ((GradientDrawable) this.btnPickColor.Background).SetColor((int) ActivityHelper.CalculatePathColor(ColorPicker.ColorString));
        this.Color = ColorPicker.ColorString;
        if (!this.Latitude.HasValue || !this.Longitude.HasValue)
          return;
        this.AddOrUpdateMarker();
      };
    }

    /// <summary>
    /// Ignores later callbacks once a map is stored, so setup and handler subscription happen only
    /// once.
    /// </summary>
    public void OnMapReady(GoogleMap map)
    {
      if (this.map != null)
        return;
      this.map = map;
      this.isMapReady = true;
      this.SetupMapFragment();
    }

    /// <summary>
    /// Configures the map, hooks the touch and camera handlers, and centers on the record.
    /// CameraChange is removed before it is added, so a repeated call cannot attach it twice. The
    /// device-location layer is enabled only when a last known location exists.
    /// AddOrUpdateMarker(true) places the marker and moves the camera before the field boundary is
    /// drawn.
    /// </summary>
    private void SetupMapFragment()
    {
      if (this.mapFragment == null || this.map == null)
        return;
      this.map.MapType = 4;
      this.map.UiSettings.MyLocationButtonEnabled = false;
      this.map.UiSettings.ZoomControlsEnabled = false;
      this.map.UiSettings.ZoomGesturesEnabled = true;
      this.map.UiSettings.CompassEnabled = true;
      this.mapFragment.Surface.Touched += new EventHandler<MotionEvent>(this.Surface_Touched);
      this.map.CameraChange -= new EventHandler<GoogleMap.CameraChangeEventArgs>(this.Map_CameraChange);
      this.map.CameraChange += new EventHandler<GoogleMap.CameraChangeEventArgs>(this.Map_CameraChange);
      if (this.lastKnownLocation != null)
        this.map.MyLocationEnabled = true;
      this.AddOrUpdateMarker(true);
      this.RenderFieldBoundary();
    }

    /// <summary>
    /// After a programmatic move, the first event only resets the flag. A user pan makes the new
    /// camera center the record's position. The target is written into ViewModelBag and the boxes,
    /// UpdateCurrentLocation keeps the current elevation, and the marker follows without moving the
    /// camera. For a pan ending at 45.1, -93.2, both boxes show those values. A target of exactly
    /// 0.0 on either axis reads back as null.
    /// </summary>
    private void Map_CameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
    {
      if (!this.isMapPanFromUser)
      {
        this.isMapPanFromUser = true;
      }
      else
      {
        if (e.Position == null || e.Position.Target == null)
          return;
        this.Latitude = new double?(ViewModelBag.Latitude = e.Position.Target.Latitude);
        this.Longitude = new double?(ViewModelBag.Longitude = e.Position.Target.Longitude);
        this.UpdateCurrentLocation(this.Elevation);
        this.AddOrUpdateMarker();
      }
    }

    /// <summary>
    /// Any touch on the map stops track mode and keeps the surrounding scroll view from taking the
    /// gesture, so dragging pans the map instead of scrolling the page.
    /// </summary>
    private void Surface_Touched(object sender, MotionEvent e)
    {
      this.trackModeEnabled = false;
      this.llScrollView.RequestDisallowInterceptTouchEvent(true);
    }

    /// <summary>
    /// Places or moves the colored marker at Latitude and Longitude. The first call creates the
    /// marker, and later calls update its icon and position. When moveCameraPosition is true, the
    /// camera is also centered there, or at the last known location when no position exists.
    /// </summary>
    private void AddOrUpdateMarker(bool moveCameraPosition = false)
    {
      // Before the map is ready the position is only kept; SetupMapFragment places it later.
      if (this.map == null)
        return;
      // Set before any camera move so that Map_CameraChange can tell this move from a user pan. A
      // call that does not move the camera sets it back to true.
      this.isMapPanFromUser = !moveCameraPosition;
      LatLng location = null;
      if (this.Latitude.HasValue && this.Longitude.HasValue)
      {
        location = new LatLng(this.Latitude.Value, this.Longitude.Value);
        if (this.marker == null)
        {
          this.marker = ActivityHelper.AddMarkerWithColor(this.Color, this.map, location);
        }
        else
        {
          BitmapDescriptor markerIcon = ActivityHelper.GetMarkerIcon(this.Color);
          this.marker.SetIcon(markerIcon);
          this.marker.Position = location;
        }
      }
      else if (this.lastKnownLocation != null)
        location = new LatLng(this.lastKnownLocation.Latitude, this.lastKnownLocation.Longitude);
      if (!moveCameraPosition || location == null)
        return;
      // Zoom 13.3 is used only when the shared zoom is more than 2 below it, that is below 11.3;
      // otherwise the shared zoom is kept. With the 17 set in OnCreate, 13.3 - 17 = -3.7, so zoom
      // 17 is used. With a shared zoom of 10, 13.3 - 10 = 3.3, which is above 2, so 13.3 is used.
      if ((double) ((float) 13.300000190734863 - ViewModelBag.CurrentZoom) > 2.0)
        this.map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(location, (float) 13.300000190734863));
      else
        this.map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(location, ViewModelBag.CurrentZoom));
    }

    /// <summary>
    /// Reads the position from the shared ViewModelBag coordinates, where 0.0 means none, and
    /// writes all three values to the boxes. The elevation argument replaces Elevation outright, so
    /// a call without it, as in ClearLocation, clears the elevation. The flag is cleared around the
    /// writes so that etPosition_AfterTextChanged ignores them.
    /// </summary>
    public override void UpdateCurrentLocation(double? elevation = null)
    {
      this.TextChangeFromUser = false;
      this.Latitude = new double?(ViewModelBag.Latitude);
      if (ViewModelBag.Latitude == 0.0)
        this.Latitude = new double?();
      this.Longitude = new double?(ViewModelBag.Longitude);
      if (ViewModelBag.Longitude == 0.0)
        this.Longitude = new double?();
      this.Elevation = elevation;
      this.etLatitude.Text = this.Latitude.HasValue ? this.Latitude.Value.ToString() : null;
      this.etLongitude.Text = this.Longitude.HasValue ? this.Longitude.Value.ToString() : null;
      this.etElevation.Text = this.Elevation.HasValue ? this.Elevation.Value.ToString() : null;
      this.TextChangeFromUser = true;
    }

    /// <summary>
    /// Copies the view state into the typed view model for the current type and returns the result
    /// of comparing it with the copy loaded in GetData; OnBackPressed prompts when that result is
    /// true. An empty comment, growth stage or threshold box keeps the previous value instead of
    /// clearing it. An empty rating selection keeps the stored rating.
    /// </summary>
    private bool UpdateViewModel()
    {
      bool flag = false;
      string radioGroupSelectedChildText = ActivityHelper.GetRadioGroupSelectedChildText(this.rgRating);
      if (!string.IsNullOrEmpty(this.etComment.Text))
        this.Comments = this.etComment.Text;
      if (!string.IsNullOrEmpty(this.etGrowthStage.Text))
        this.GrowthStage = this.etGrowthStage.Text;
      if (!string.IsNullOrEmpty(this.etThreshold.Text))
        this.Threshold = this.etThreshold.Text;
      if (this.commentType == CommentType.Nematode)
      {
        this.nematode.Identification = this.Name;
        this.nematode.Comments = this.Comments;
        if (!string.IsNullOrEmpty(radioGroupSelectedChildText))
          this.nematode.Severity = radioGroupSelectedChildText;
        this.nematode.Latitutde = this.Latitude;
        this.nematode.Longitude = this.Longitude;
        this.nematode.Color = this.Color;
        this.nematode.Elevation = this.Elevation;
        flag = this.nematode.Compare(this.tempNematode);
      }
      else if (this.commentType == CommentType.Weed)
      {
        this.weed.WeedName = this.Name;
        this.weed.WeedComment = this.Comments;
        this.weed.GrowthStage = this.GrowthStage;
        if (!string.IsNullOrEmpty(radioGroupSelectedChildText))
          this.weed.WeedRating = radioGroupSelectedChildText;
        this.weed.Latitutde = this.Latitude;
        this.weed.Longitude = this.Longitude;
        this.weed.Color = this.Color;
        this.weed.Elevation = this.Elevation;
        flag = this.weed.Compare(this.tempWeed);
      }
      else if (this.commentType == CommentType.Insect)
      {
        this.insect.Identification = this.Name;
        this.insect.Comments = this.Comments;
        this.insect.Threshold = this.Threshold;
        this.insect.GrowthStage = this.GrowthStage;
        if (!string.IsNullOrEmpty(radioGroupSelectedChildText))
          this.insect.Level = radioGroupSelectedChildText;
        this.insect.Latitutde = this.Latitude;
        this.insect.Longitude = this.Longitude;
        this.insect.Color = this.Color;
        this.insect.Elevation = this.Elevation;
        flag = this.insect.Compare(this.tempInsect);
      }
      else if (this.commentType == CommentType.Disesase)
      {
        this.disease.Identification = this.Name;
        this.disease.Comments = this.Comments;
        if (!string.IsNullOrEmpty(radioGroupSelectedChildText))
          this.disease.Severity = radioGroupSelectedChildText;
        this.disease.Latitutde = this.Latitude;
        this.disease.Longitude = this.Longitude;
        this.disease.Color = this.Color;
        this.disease.Elevation = this.Elevation;
        flag = this.disease.Compare(this.tempDisease);
      }
      return flag;
    }

    /// <summary>
    /// Writes the edited view model with Update and logs an analytics event with the record id and
    /// rating; only the branch for the current comment type runs. It then returns Ok and closes the
    /// activity.
    /// </summary>
    private void Save()
    {
      if (this.commentType == CommentType.Nematode)
      {
        this.nematode.Update();
        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNematodeCommentSaveClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, this.nematode.Id, this.nematode.Severity, true));
      }
      else if (this.commentType == CommentType.Weed)
      {
        this.weed.Update();
        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutWeedCommentSaveClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, this.weed.Id, this.weed.WeedRating, true));
      }
      else if (this.commentType == CommentType.Insect)
      {
        this.insect.Update();
        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutInsectCommentSaveClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, this.insect.Id, this.insect.Level, true));
      }
      else if (this.commentType == CommentType.Disesase)
      {
        this.disease.Update();
        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutDiseaseCommentSaveClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, this.disease.Id, this.disease.Severity, true));
      }
      this.SetResult(Result.Ok);
      this.Finish();
    }

    /// <summary>
    /// Removes the record and logs an analytics event with its id, then returns Ok and closes the
    /// activity, the same result code as a save.
    /// </summary>
    private void Delete()
    {
      if (this.commentType == CommentType.Nematode)
      {
        this.nematode.Delete();
        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNematodeItemDeleted(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, this.nematode.Id));
      }
      else if (this.commentType == CommentType.Weed)
      {
        this.weed.Delete();
        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutWeedItemDeleted(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, this.weed.Id));
      }
      else if (this.commentType == CommentType.Insect)
      {
        this.insect.Delete();
        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutInsectItemDeleted(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, this.insect.Id));
      }
      else if (this.commentType == CommentType.Disesase)
      {
        this.disease.Delete();
        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutDiseaseItemDeleted(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, this.disease.Id));
      }
      this.SetResult(Result.Ok);
      this.Finish();
    }

    /// <summary>
    /// Handles edits in either coordinate box. Programmatic writes are skipped, and nothing happens
    /// until both boxes have text. Each box is parsed with the current culture, allowing a sign, an
    /// exponent and surrounding spaces; text that fails becomes null. In an English culture "45.5"
    /// parses to 45.5, but "45,5" fails because thousands separators are not allowed. The marker is
    /// then updated and the camera recentered, or moved to the last known location when no complete
    /// position remains.
    /// </summary>
    private void etPosition_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
    {
      if (!this.TextChangeFromUser)
        return;
      if (string.IsNullOrEmpty(this.etLatitude.Text) || string.IsNullOrEmpty(this.etLongitude.Text))
        return;
      double result1;
      if (double.TryParse(this.etLatitude.Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowExponent, CultureInfo.CurrentCulture, out result1))
        this.Latitude = new double?(result1);
      else
        this.Latitude = new double?();
      double result2;
      if (double.TryParse(this.etLongitude.Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowExponent, CultureInfo.CurrentCulture, out result2))
        this.Longitude = new double?(result2);
      else
        this.Longitude = new double?();
      this.AddOrUpdateMarker(true);
    }

    /// <summary>
    /// Parses the elevation box the same way. An empty box leaves Elevation unchanged, and
    /// unparseable text sets it to null. It does not check TextChangeFromUser, so text written by
    /// UpdateCurrentLocation is parsed back into Elevation as well. The marker and camera are left
    /// alone.
    /// </summary>
    private void etElevation_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
    {
      if (string.IsNullOrEmpty(this.etElevation.Text))
        return;
      double result;
      if (double.TryParse(this.etElevation.Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowExponent, CultureInfo.CurrentCulture, out result))
        this.Elevation = new double?(result);
      else
        this.Elevation = new double?();
    }

    /// <summary>
    /// Does nothing without ReadWrite access, and otherwise first makes sure the farm file folder
    /// exists. For the camera it checks that a capture app exists before asking for camera
    /// permission, and shows a short toast if none does. For the gallery, Android 13 (Tiramisu) and
    /// later ask for media permission first, while older versions open the picker directly.
    /// AllowPermission continues once permission is granted.
    /// </summary>
    public void StartAddPhoto(AddPhotoType which)
    {
      if (this.accessType != AccessType.ReadWrite)
        return;
      MobileFileManager.CreateFarmFileFolder();
      switch (which)
      {
        case AddPhotoType.FromCamera:
          if (AndroidUtility.IsThereAnAppToTakePictures(this.PackageManager))
          {
            this.CheckCameraPermission();
            break;
          }
          Toast.MakeText(this, this.GetString(2131626420), ToastLength.Short).Show();
          break;
        case AddPhotoType.FromGallery:
          if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
          {
            this.CheckStorageMediaPermission();
            break;
          }
          this.SelectPhoto();
          break;
      }
    }

    /// <summary>
    /// Renders farmFiles into the layout on the UI thread. Tapping a photo opens the photo list for
    /// this record id and photo type with request code 2002, and that result reloads the files.
    /// Exceptions thrown while posting are logged instead of propagated.
    /// </summary>
    public void DisplayImages()
    {
      try
      {
        this.RunOnUiThread(() => PhotoProcessUtil.LoadImages(this, this.view, this.farmFiles, () =>
        {
          Intent intent = new Intent(this, typeof (StorageEvaluationPhotosActivity));
          intent.PutExtra("Reference_Id", this.commentId);
          intent.PutExtra("PhotoType", (int) this.photoType);
          this.StartActivityForResult(intent, 2002);
        }));
      }
      catch (Exception ex)
      {
        DefaultLogger.LogException(ex);
      }
    }

    /// <summary>
    /// Stores photos under "{PhoneDataDir}{FarmMasterId}/{guid}/", tagged with the field detail id,
    /// this record id and photoSource. Code 0 takes the camera's temp file written by
    /// TakePhotoAsync. Code 2001 reads the picker result, where several items arrive in ClipData
    /// and a single one in Data.
    /// </summary>
    private void PhotoTaken(int requestCode, Intent data)
    {
      MobileFileManager.CreateFieldReportDataDir(this.guid);
      string str = string.Format("{0}{1}/{2}/", ViewModelBag.PhoneDataDir, ViewModelBag.FarmMasterId, this.guid);
      if (requestCode == 0)
        PhotoProcessUtil.PhotoTakenFromCameraFromActivity(this, BitmapUtils.TempFile, str, new int?(ViewModelBag.FieldDetailId), this.commentId, new int?(), this.photoSource);
      else if (requestCode == 2001)
      {
        try
        {
          // A null result returns before the folder is created, so nothing is stored. An exception
          // on any item is logged and stops the remaining items.
          if (data == null)
            return;
          MobileFileManager.CreateDir(str);
          Android.Net.Uri uri = data.Data;
          if (data.ClipData != null)
          {
            for (int index = 0; index < data.ClipData.ItemCount; ++index)
            {
              // When no local path resolves, a URI built from the last path segment is used as the
              // name. A name containing "http" is stored as a web photo, and any other name is
              // copied from the content stream.
              string fileName = BitmapUtils.GetPathToImage(this, data.ClipData.GetItemAt(index).Uri) ?? new System.Uri(data.ClipData.GetItemAt(index).Uri.LastPathSegment).AbsoluteUri;
              if (fileName.Contains("http"))
                PhotoProcessUtil.PhotoSelectedFromWeb(str, fileName, new int?(ViewModelBag.FieldDetailId), this.commentId, new int?(), this.photoSource);
              else
                PhotoProcessUtil.PhotoSelectedFromGallery(str, fileName, this.ContentResolver.OpenInputStream(data.ClipData.GetItemAt(index).Uri), new int?(ViewModelBag.FieldDetailId), this.commentId, new int?(), this.photoSource);
            }
          }
          else
          {
            string fileName = BitmapUtils.GetPathToImage(this, uri) ?? new System.Uri(uri.LastPathSegment).AbsoluteUri;
            if (fileName.Contains("http"))
              PhotoProcessUtil.PhotoSelectedFromWeb(str, fileName, new int?(ViewModelBag.FieldDetailId), this.commentId, new int?(), this.photoSource);
            else
              PhotoProcessUtil.PhotoSelectedFromGallery(str, fileName, this.ContentResolver.OpenInputStream(data.Data), new int?(ViewModelBag.FieldDetailId), this.commentId, new int?(), this.photoSource);
          }
        }
        catch (Exception ex)
        {
          DefaultLogger.LogException(ex);
        }
      }
    }

    /// <summary>
    /// Starts the camera with a uniquely named JPEG (a new GUID) in dir as its output, shared
    /// through this package's FileProvider authority. The file is kept in BitmapUtils.TempFile,
    /// which PhotoTaken reads when request code 0 returns OK.
    /// </summary>
    protected void TakePhotoAsync(string dir)
    {
      Intent intent = new Intent("android.media.action.IMAGE_CAPTURE");
      BitmapUtils.TempFile = new Java.IO.File(dir, string.Format("{0}.jpg", Guid.NewGuid()));
      intent.PutExtra("output", FileProvider.GetUriForFile(this, this.PackageName + ".fileprovider", BitmapUtils.TempFile));
      this.StartActivityForResult(intent, 0);
    }

    /// <summary>
    /// Reloads the attached files from the typed view model for the current comment type; any other
    /// type leaves the list unchanged.
    /// </summary>
    protected void UpdateFarmFiles()
    {
      if (this.commentType == CommentType.Nematode)
      {
        this.farmFiles = this.nematode.GetFarmFiles();
      }
      else
      {
        if (this.commentType != CommentType.Weed)
        {
          if (this.commentType == CommentType.Insect)
          {
            this.farmFiles = this.insect.GetFarmFiles();
            return;
          }
          if (this.commentType != CommentType.Disesase)
            return;
          this.farmFiles = this.disease.GetFarmFiles();
          return;
        }
        this.farmFiles = this.weed.GetFarmFiles();
      }
    }

    /// <summary>
    /// A new rating selection recomputes Color through GetColorCode, recolors the button and, when
    /// a position exists, redraws the marker. A rating with an entry in ColorDic takes that color.
    /// A rating with no entry and no database match keeps the previous color.
    /// </summary>
    private void rgOptions_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
    {
      this.Rating = ActivityHelper.GetRadioGroupSelectedChildText(this.rgRating);
      this.GetColorCode();
      ((GradientDrawable) this.btnPickColor.Background).SetColor((int) ActivityHelper.CalculatePathColor(this.Color));
      if (!this.Latitude.HasValue || !this.Longitude.HasValue)
        return;
      this.AddOrUpdateMarker();
    }

    /// <summary>
    /// Loads the search lists for the current type. The report date comes from an intent extra in
    /// ticks, defaults to now, and is used only for the weed history. Nematode, insect and disease
    /// lists are filtered by company (-1 when missing), by the field's actual crop falling back to
    /// its intended crop, and by the farm's restricted-pest access; weeds are filtered by company
    /// only. selected collects the names already recorded in the current field report.
    /// </summary>
    private void FillCategoryList()
    {
      DateTime dateTime = new DateTime(this.Intent.GetLongExtra(FieldScoutReportMapActivity.ReportDate, DateTime.Now.Ticks));
      if (this.commentType == CommentType.Nematode)
      {
        this.all = NematodeViewModel.GetAll(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), ViewModelBag.CurrentField.ActualCropId ?? ViewModelBag.CurrentField.IntendedCropId, ViewModelBag.CurrentFarm.HasRestrictedPestsAccess).ToList<ISearchable>();
        this.recent = NematodeViewModel.GetRecent().ToList<ISearchable>();
        this.frequent = NematodeViewModel.GetFrequent().ToList<ISearchable>();
        this.selected = FieldReportNematodeViewModel.GetAllByFieldReportId(ViewModelBag.CurrentFieldReport.Id).Select<FieldReportNematodeViewModel, string>(x => x.Identification).ToList<string>();
      }
      else if (this.commentType == CommentType.Weed)
      {
        this.all = WeedViewModel.GetAll(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).ToList<ISearchable>();
        this.recent = WeedViewModel.GetRecent().ToList<ISearchable>();
        this.frequent = WeedViewModel.GetFrequent().ToList<ISearchable>();
        this.history = WeedViewModel.GetHistory(dateTime).ToArray();
        this.selected = FieldReportWeedViewModel.GetAllByFieldReportId(ViewModelBag.CurrentFieldReport.Id).Select<FieldReportWeedViewModel, string>(x => x.WeedName).ToList<string>();
      }
      else if (this.commentType == CommentType.Insect)
      {
        this.all = InsectViewModel.GetAll(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), ViewModelBag.CurrentField.ActualCropId ?? ViewModelBag.CurrentField.IntendedCropId, ViewModelBag.CurrentFarm.HasRestrictedPestsAccess).ToList<ISearchable>();
        this.recent = InsectViewModel.GetRecent().ToList<ISearchable>();
        this.frequent = InsectViewModel.GetFrequent().ToList<ISearchable>();
        this.selected = FieldReportInsectViewModel.GetAllByFieldReportId(ViewModelBag.CurrentFieldReport.Id).Select<FieldReportInsectViewModel, string>(x => x.Identification).ToList<string>();
      }
      else
      {
        if (this.commentType != CommentType.Disesase)
          return;
        this.all = DiseaseViewModel.GetAll(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), ViewModelBag.CurrentField.ActualCropId ?? ViewModelBag.CurrentField.IntendedCropId, ViewModelBag.CurrentFarm.HasRestrictedPestsAccess).ToList<ISearchable>();
        this.recent = DiseaseViewModel.GetRecent().ToList<ISearchable>();
        this.frequent = DiseaseViewModel.GetFrequent().ToList<ISearchable>();
        this.selected = FieldReportDiseaseViewModel.GetAllByFieldReportId(ViewModelBag.CurrentFieldReport.Id).Select<FieldReportDiseaseViewModel, string>(x => x.Identification).ToList<string>();
      }
    }

    /// <summary>
    /// Declared async void so the click handler can call it; it waits for the search screen and
    /// applies the chosen item. The analytics event for the type is logged whether or not something
    /// was chosen.
    /// </summary>
    internal async void ChangeCommentCategory()
    {
      object obj = await this.SelectReplacementItem();
      if (obj != null)
        this.ItemChosen(obj);
      if (this.commentType == CommentType.Nematode)
        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNewNematodeLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId));
      else if (this.commentType == CommentType.Weed)
        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNewWeedLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId));
      else if (this.commentType == CommentType.Insect)
        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNewInsectLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId));
      else if (this.commentType == CommentType.Disesase)
        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNewDiseaseLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId));
    }

    /// <summary>
    /// Dispatches on the item's full type name. Each branch adds the item's DisplayValue1 to
    /// selected and takes its Name. With commentId 0, the rating is also reset to the default
    /// string and the color looked up from it, falling back to "#1B5379".
    /// </summary>
    private void ItemChosen(object item)
    {
      if (item.GetType().FullName == "Mitevex.Core.ViewModel.WeedLightViewModel")
      {
        WeedLightViewModel weedLightViewModel = (WeedLightViewModel) item;
        this.selected.Add(weedLightViewModel.DisplayValue1);
        this.Name = weedLightViewModel.Name;
        if (this.commentId == 0)
        {
          this.Rating = this.GetString(2131625524);
          this.Color = FieldReportWeed.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, this.Rating);
          if (string.IsNullOrEmpty(this.Color))
            this.Color = "#1B5379";
        }
      }
      else if (item.GetType().FullName == "Mitevex.Core.ViewModel.WeedViewModel")
      {
        WeedViewModel weedViewModel = (WeedViewModel) item;
        this.selected.Add(weedViewModel.DisplayValue1);
        this.Name = weedViewModel.Name;
        if (this.commentId == 0)
        {
          this.Rating = this.GetString(2131625524);
          this.Color = FieldReportWeed.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, this.Rating);
          if (string.IsNullOrEmpty(this.Color))
            this.Color = "#1B5379";
        }
      }
      else if (item.GetType().FullName == "Mitevex.Core.ViewModel.DiseaseViewModel")
      {
        DiseaseViewModel diseaseViewModel = (DiseaseViewModel) item;
        this.selected.Add(diseaseViewModel.DisplayValue1);
        this.Name = diseaseViewModel.Name;
        if (this.commentId == 0)
        {
          this.Rating = this.GetString(2131625524);
          this.Color = FieldReportDisease.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, this.Rating);
          if (string.IsNullOrEmpty(this.Color))
            this.Color = "#1B5379";
        }
      }
      else if (item.GetType().FullName == "Mitevex.Core.ViewModel.InsectViewModel")
      {
        InsectViewModel insectViewModel = (InsectViewModel) item;
        this.selected.Add(insectViewModel.DisplayValue1);
        this.Name = insectViewModel.Name;
        if (this.commentId == 0)
        {
          this.Rating = this.GetString(2131625524);
          this.Color = FieldReportInsect.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, this.GetString(2131625524));
          if (string.IsNullOrEmpty(this.Color))
            this.Color = "#1B5379";
        }
      }
      else if (item.GetType().FullName == "Mitevex.Core.ViewModel.NematodeViewModel")
      {
        NematodeViewModel nematodeViewModel = (NematodeViewModel) item;
        this.selected.Add(nematodeViewModel.DisplayValue1);
        this.Name = nematodeViewModel.Name;
        if (this.commentId == 0)
        {
          this.Name = nematodeViewModel.Name;
          this.Rating = this.GetString(2131625524);
          this.Color = FieldReportNematode.GetColorCodeByNameAndReportId(ViewModelBag.FieldReportId, this.GetString(2131625524));
          if (string.IsNullOrEmpty(this.Color))
            this.Color = "#1B5379";
        }
      }
      // The name label is refreshed in every case. The rating, comment and color views are rebound
      // only when commentId is 0.
      ActivityHelper.HookUpTextView(this.view, null, 2131298717, this.Name);
      if (this.commentId != 0)
        return;
      ActivityHelper.HookUpRadioGroup(this.view, this.Rating, 2131297784);
      ActivityHelper.BindEditText(this.etComment, this.Comments);
      ((GradientDrawable) this.btnPickColor.Background).SetColor((int) ActivityHelper.CalculatePathColor(this.Color));
    }

    /// <summary>
    /// Checks only the name. An empty name, or one still equal to the placeholder from GetData,
    /// fails: it sets an error on the label and shows the error as a short toast. A valid name
    /// clears any earlier error.
    /// </summary>
    private bool Validate()
    {
      bool flag = true;
      string str = "";
      if (string.IsNullOrEmpty(this.txtName.Text) || this.txtName.Text == this.GetString(2131625759))
      {
        this.txtName.Error = this.GetString(2131625652);
        str = str + this.txtName.Error + "\n";
        flag = false;
      }
      else
        this.txtName.Error = null;
      if (!flag)
        Toast.MakeText(this, str, ToastLength.Short).Show();
      return flag;
    }

    /// <summary>
    /// Writes 0.0 into the shared coordinates, which UpdateCurrentLocation reads as no position.
    /// Latitude, Longitude and Elevation therefore all become null and the boxes empty. The marker
    /// is removed and nulled, so the next AddOrUpdateMarker creates a new one.
    /// </summary>
    private void ClearLocation()
    {
      ViewModelBag.Latitude = 0.0;
      ViewModelBag.Longitude = 0.0;
      this.UpdateCurrentLocation();
      if (this.marker == null)
        return;
      this.marker.Remove();
      this.marker = null;
    }

    /// <summary>
    /// Opens the search screen for the current type in single-select mode with request code 1 and
    /// returns a task that OnActivityResult completes. Each call creates a new
    /// TaskCompletionSource, replacing any earlier one.
    /// </summary>
    private Task<object> SelectReplacementItem()
    {
      this.ItemSelectTask = new TaskCompletionSource<object>();
      Intent intent = new Intent(this, typeof (ScoutReportSearchActivity));
      intent.PutExtra(ScoutReportSearchActivity.CommentTypePass, (int) this.commentType);
      intent.PutExtra(ScoutReportSearchActivity.MultiSelect, false);
      this.StartActivityForResult(intent, 1);
      return this.ItemSelectTask.Task;
    }
  }
}
