/*
 * Builds the list of bin transactions offered for label printing, where each row lets the user
 * print all labels or type a custom page selection. Each transaction is wrapped in a
 * PrinterHelperModel with an empty CustomPage. The ViewHolder binds the current model, its radio
 * buttons and text field update CustomPage, and binding restores the row from CustomPage alone.
 * Rows are recycled, so per-item state has to live in the model, not in the views.
 */
using System;
using Android.App;
using Android.Widget;
using Android.Views;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using System.Collections.Generic;
using Android.Text;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class PrinterTransactionsAdaptor : BaseAdapter<PrinterHelperModel>
    {
        Activity context;
        public string FontToUse = "OpenSans-Regular.ttf";
        /// <summary>
        /// One model per transaction, in the order given, so position n corresponds to items[n].
        /// </summary>
        public List<PrinterHelperModel> helperModels = new List<PrinterHelperModel>();

        public PrinterTransactionsAdaptor(Activity context, FarmBinTransactionViewModel[] items)
        {
            this.context = context;
            foreach (var item in items)
            {
                // An empty CustomPage means all labels; Bind treats any non-empty value as a
                // custom selection.
                helperModels.Add(new PrinterHelperModel(item,string.Empty));
            }
        }
        public override long GetItemId(int position)
        {
            // Data holds the transaction, so the row id is the transaction's Id.
            return helperModels[position].Data.Id;
        }
        public override PrinterHelperModel this[int position]
        {
            get { return helperModels[position]; }
        }
        public override bool AreAllItemsEnabled()
        {
            return true;
        }

        public override bool IsEnabled(int position)
        {
            return true;
        }
        public override int Count
        {
            get { return helperModels.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            PrinterHelperModel item = helperModels[position];
            
            ViewHolder holder;
            var view = convertView;
            if (view == null)
            {
                // Each row holds its own radio buttons and edit field, and their state is
                // restored from the model in Bind.
                view = context.LayoutInflater.Inflate(Resource.Layout.BinTransactionDetailAssets, null);
                holder = new ViewHolder();
                holder.Initialize(view);
                view.Tag = holder;
            }

            holder = (ViewHolder)view.Tag;
            holder.Bind(context,item);

            return view;
        }

        class ViewHolder : Java.Lang.Object
        {
            Activity context;
            /// <summary>
            /// The model of the row currently bound; the event handlers write into it, so it must
            /// be set before any view change in Bind can fire them.
            /// </summary>
            PrinterHelperModel printerHelperModel;

            TextView txtTransactionId, txtAllLabels;
            EditText etCustom;
            RadioButton rbAll, rbCustom;
            public void Initialize(View view)
            {
                txtTransactionId = view.FindViewById<TextView>(Resource.Id.txtTransactionId);
                txtAllLabels = view.FindViewById<TextView>(Resource.Id.txtAllLabels);
                rbAll = view.FindViewById<RadioButton>(Resource.Id.rbAll);
                rbCustom = view.FindViewById<RadioButton>(Resource.Id.rbCustom);
                etCustom = view.FindViewById<EditText>(Resource.Id.txtCustom);
                // Disabled until the custom option is chosen; Bind then enables or disables it
                // according to the model.
                etCustom.Enabled = false;
                etCustom.AfterTextChanged += EtCustom_AfterTextChanged;
                rbAll.Click += RbAll_Click;
                rbCustom.Click += RbCustom_Click;
            }

            private void EtCustom_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
            {
                // Text typed while custom is selected is stored as is; clearing the field falls
                // back to all labels, and any text change while All is selected stores an empty
                // value.
                if (rbCustom.Checked)
                {
                    printerHelperModel.CustomPage = etCustom.Text;
                    if (string.IsNullOrEmpty(printerHelperModel.CustomPage))
                    {
                        rbAll.Checked = true;
                        // Called directly so the fallback also clears the field and refreshes the
                        // model, just as a tap on All would.
                        RbAll_Click(null, null);
                    }
                }
                else
                {
                    printerHelperModel.CustomPage = string.Empty;
                }
            }

            private void RbAll_Click(object sender, EventArgs e)
            {
                // Custom is unchecked before the field is cleared, so the text change this
                // triggers takes the non-custom branch and does not call back into this method.
                rbCustom.Checked = false;
                etCustom.Enabled = false;
                etCustom.Text = string.Empty;
                printerHelperModel.CustomPage = string.Empty;
                // UpdateCustomPages is called only here, after CustomPage has been emptied.
                printerHelperModel.UpdateCustomPages();
            }

            private void RbCustom_Click(object sender, EventArgs e)
            {
                rbAll.Checked = false;
                // Choosing custom does not change CustomPage; until text is entered the model
                // still reads as all labels, and a rebind shows All again.
                etCustom.Enabled = true;
                etCustom.RequestFocus();
            }

            public void Bind(Activity context, PrinterHelperModel helperModel)
            {
                // Assigned first because setting etCustom.Text below fires AfterTextChanged, which
                // must write into this row's model and not the previous row's model (or a null one
                // on the first bind).
                printerHelperModel = helperModel;
                bool custom = !string.IsNullOrEmpty(helperModel.CustomPage);
                rbAll.Checked = !custom;
                // The radio state is set before the text, so the change handler sees the right
                // option and writes back the same CustomPage.
                rbCustom.Checked = custom;
                etCustom.Enabled = custom;
                etCustom.Text = custom ? helperModel.CustomPage : string.Empty;
                var item = helperModel.Data as FarmBinTransactionViewModel;
                this.context = context;
                txtTransactionId.Text = item.Id.ToString();
                // The ticket is appended when present, so Id 120 with ticket "T5" shows "120 -
                // T5".
                if (!string.IsNullOrEmpty(item.Ticket))
                {
                    txtTransactionId.Text += " - " + item.Ticket;
                }
                // A null NumPallets counts as 0; the count goes through the num_labels format
                // string, inside parentheses, after the all_label text.
                txtAllLabels.Text = $"{context.GetString(Resource.String.all_label)}" + " ( " + string.Format(context.GetString(Resource.String.num_labels), item.NumPallets ?? 0) + " )";
            }
        }
    }
}
