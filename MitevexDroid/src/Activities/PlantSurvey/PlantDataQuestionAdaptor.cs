/*
 * Maps each question view model to an Android row control chosen by its question type, so a
 * ListView can show a plant data form. GetView builds a new control on every call rather than
 * reusing convertView, and gives it the question's id. The camera permission source and scanner
 * helper are handed only to QR code controls.
 */
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Views;
using Android.Widget;

using Mitevex.Core.ViewModel.Plant;
using Mitevex.Droid.Controls.Questions;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.PlantSurvey
{
	public class PlantDataQuestionAdaptor : BaseAdapter<CollectionQuestionViewModel>
	{
		private List<CollectionQuestionViewModel> items;
		private readonly ICameraPermission _cameraPermission;
		private readonly Activity _context;
		private readonly NautizScannerHelper scannerHelper;

		/// <summary>
		/// The list is kept as given, so the row controls receive the same question objects that
		/// the owning fragment later validates and saves.
		/// </summary>
		public PlantDataQuestionAdaptor(List<CollectionQuestionViewModel> items, ICameraPermission cameraPermission, NautizScannerHelper scannerHelper, Activity context)
		{
			this.items = items;
			_cameraPermission = cameraPermission;
			this.scannerHelper = scannerHelper;
			_context = context;
		}

		public override long GetItemId(int position)
		{
			return items[position].Id;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// Whatever view in the activity currently holds focus loses it before the row for this
			// position is built.
			var focusedView =_context.CurrentFocus;
			focusedView?.ClearFocus();

			var item = items.ElementAt(position);
			View result = null;
            // Int and Decimal share the number control. Any type without its own case, like
            // QrReader itself, gets a QR code control.
            switch (item.Type)
			{
				case CollectionQuestionTypeEnum.QrReader:
					result = new QrCodeItemControl(_context, item,_cameraPermission, scannerHelper);
					break;

				case CollectionQuestionTypeEnum.Int:
				case CollectionQuestionTypeEnum.Decimal:
					result = new NumberWithUnitController(_context, item);
					break;

				case CollectionQuestionTypeEnum.Select:
					result = new PlantDropDownController(_context, item);
					break;

                case CollectionQuestionTypeEnum.Date:
                    result = new PlantDataDatePickerController(_context, item);
					break;
				default:
					result = new QrCodeItemControl(_context, item, _cameraPermission, scannerHelper);
					break;
			}
			// The long question id is cast to int to become the view id, while GetItemId returns
			// the full value.
			result.Id = (int)item.Id;
			return result;
		}

		public override int Count
		{
			get { return items.Count; }
		}

		public override CollectionQuestionViewModel this[int position]
		{
			get { return items[position]; }
		}
	}
}
