/*
 * Draws a colour legend over a semi-transparent dark background. In portrait it is a vertical
 * column of colour blocks with right-aligned labels; in landscape it is a horizontal bar with
 * labels above it. Entries in LegendList are either single colours, each taking one unit, or
 * groups whose colours are drawn in a row under one translated caption. Each strip method divides
 * the available length by the total unit count and sizes and thins out labels to keep them
 * readable. It then draws a unit caption chosen from LegendType and the account's metric settings,
 * which Initialize loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Graphics;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Braverix.CoreUi;
namespace Mitevex.Droid
{
    public class LegendView : View
    {

        private AccountSettingsViewModel appSetting;
        /// <summary>
        /// Selects the label text format and the unit caption; types missing from LegendUnitMap get
        /// no caption and no space reserved for it.
        /// </summary>
        public LegendType LegendType;
        /// <summary>
        /// ReadableFontSize is the label size used when labels are thinned, MaximumFontAllowed caps
        /// the vertical label size, and MinimumReadableSize is the smallest fitted horizontal size
        /// accepted before thinning.
        /// </summary>
        private int ReadableFontSize = 14;
        private int MaximumFontAllowed = 22;
        private int MinimumReadableSize = 16;
        public LegendView(Android.Content.Context context)
            : base(context)
        {
            Initialize();
        }

        public LegendView(Android.Content.Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public LegendView(Android.Content.Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {

            Initialize();
        }

        /// <summary>
        /// Loads the settings of ViewModelBag.AccountId once per view; GetDisplayValue and
        /// GetUnitToDisplay read them at each draw.
        /// </summary>
        private void Initialize()
        {
            this.Clickable = true;
            appSetting = new AccountSettingsViewModel();
            appSetting.GetAllSettings(ViewModelBag.AccountId);
        }
        public List<LegendInformation> LegendList
        {
            get;
            set;
        }
        protected override void OnDraw(Canvas canvas)
        {
            // SetBackgroundColor and all drawing run only when the list has entries.
            if (LegendList != null && LegendList.Count != 0)
            {
                this.SetBackgroundColor(Android.Graphics.Color.ParseColor("#A6000000"));
                RectF windowRect = new RectF(0, 0, this.Width, this.Height);
                Paint windowPaint1 = new Paint();
                windowPaint1.AntiAlias = true;
                windowPaint1.SetStyle(Paint.Style.Fill);
                windowPaint1.Color = Android.Graphics.Color.ParseColor("#00000000");
                canvas.DrawRect(windowRect, windowPaint1);

                if (DeviceOrientationHelper.IsPortrait)
                {
                    DrawVerticalStrip(canvas);
                }
                else
                {
                    DrawHorizontalStrip(canvas);
                }
            }
        }
        /// <summary>
        /// Builds a fresh white fill paint at the given pixel size on every call.
        /// </summary>
        private Paint GetTextPaint(int size)
        {
            Paint paint = new Paint() { Color = Android.Graphics.Color.White };
            paint.SetStyle(Paint.Style.Fill);
            paint.TextSize = size;
            return paint;
        }
        private void DrawVerticalStrip(Canvas canvas)
        {
            int height = this.Height;
            int width = this.Width;

            int rightMargin = 4;
            int leftMargin = 4;
            int blockWidth = 10;
            int tempUnitWidth = 20;
            int padding = 4;
            int topMargin = 10;
            int bottomMargin = 10;
            int unitsBottomMargin=10;
            // Without a unit caption, the right-hand column for the rotated unit text and its
            // padding are dropped, which widens the label area.
            if (!PremiumWeatherConstants.LegendUnitMap.ContainsKey(LegendType))
            {
                padding = 0;
                tempUnitWidth = 0;
            }

            int currentYCoord = topMargin;
            int contentLeftMargin = leftMargin;
            int contentWidth = width - blockWidth - rightMargin - tempUnitWidth - padding;

            //Divide height by the count
            int unitHeight = height / LegendList.Sum(x => x.Count());
            // The font size starts equal to the unit height so that a label fills its block.
            int fontSizeToUse = unitHeight;
            int textWidth = width - blockWidth - leftMargin - padding - rightMargin - tempUnitWidth;

            int partialLegendTextPick = 1;
            // Blocks under 10 px are too small for text, so only every third single entry, plus
            // the first and last, is labelled at 14 px; e.g. 400 px over 50 units gives 8 px
            // blocks. Blocks over 22 px cap the font at 22.
            if (fontSizeToUse < 10)
            {
                partialLegendTextPick = 3;
                fontSizeToUse = ReadableFontSize;
            }
            else if (fontSizeToUse > MaximumFontAllowed)
            {
                fontSizeToUse = MaximumFontAllowed;
            }
            // j is 1-based, counts single entries only, and decides which entries get a label.
            int j = 1;
            foreach (LegendInformation item in LegendList)
            {
                SingleLegendIformation singleLegend = item as SingleLegendIformation;

                //1. Write the color for the text

                if (singleLegend != null)
                {
                    Paint legendColorPaint = new Paint();
                    legendColorPaint.SetStyle(Paint.Style.Fill);
                    legendColorPaint.Color = Android.Graphics.Color.ParseColor(singleLegend.Hex);
                    legendColorPaint.AntiAlias = true;
                    // Colour blocks sit in a blockWidth-wide column at the right edge, stacked
                    // from top to bottom.
                    RectF legendColorRect = new RectF(width - blockWidth, currentYCoord, width, currentYCoord + unitHeight);
                    canvas.DrawRect(legendColorRect, legendColorPaint);

                    //2. Write the Text for the legend
                    Paint singleLegendTextPaint = GetTextPaint(fontSizeToUse - 1);
                    // The first entry is always labelled; the j == LegendList.Count test matches
                    // the last entry only when every entry before it is single.
                    if (j % partialLegendTextPick == 0 || j == LegendList.Count || j == 1)
                    {
                        string legendText = item.Description;
                        RectF textHolderRect = new RectF(padding, currentYCoord, padding + textWidth, currentYCoord + fontSizeToUse);
                        float yCoordDiff = legendColorRect.CenterY() - textHolderRect.CenterY();
                        textHolderRect.Offset(0, yCoordDiff);
                        string text = singleLegend.GetDisplayValue(appSetting, LegendType);
                        Rect tr = new Rect();
                        singleLegendTextPaint.GetTextBounds(text.ToArray(), 0, text.Length, tr);
                        // The baseline is the block's middle plus half the measured text height,
                        // which centres the text on its block; the x position right-aligns it at
                        // padding + textWidth.
                        int yCoord = currentYCoord + unitHeight / 2 + tr.Height() / 2;
                        int xCoord = padding + textWidth - tr.Width();
                        canvas.DrawText(text, xCoord, yCoord, singleLegendTextPaint);
                        Paint borderPaint = new Paint();
                        borderPaint.SetStyle(Paint.Style.Stroke);
                        borderPaint.Color = Android.Graphics.Color.White;

                    }

                    {
                        // The next entry starts one unit lower whether or not this one got a
                        // label.
                        currentYCoord = currentYCoord + unitHeight;

                    }
                    j = j + 1;
                }
                //Combined Legend
                else
                {
                    // Any entry that is not a SingleLegendIformation is treated as a grouped one.
                    GroupedLegendIformation combinedLegend = item as GroupedLegendIformation;
                    int startY = currentYCoord;
                    //1. Write the color for the text

                    foreach (SingleLegendIformation sli in combinedLegend.Legends)
                    {
                        Paint legendColorPaint = new Paint();
                        legendColorPaint.SetStyle(Paint.Style.Fill);
                        legendColorPaint.Color = Android.Graphics.Color.ParseColor(sli.Hex);
                        legendColorPaint.AntiAlias = true;
                        RectF legendColorRect = new RectF(width - blockWidth, currentYCoord, width, currentYCoord + unitHeight);
                        canvas.DrawRect(legendColorRect, legendColorPaint);
                        currentYCoord = currentYCoord + unitHeight;
                    }
                    // totalHeight is the span of the group's blocks and is used to centre the
                    // caption vertically.
                    int totalHeight = currentYCoord - startY;


                    //2. Write the Text for the legend
                    Paint groupLegendTextPaint = GetTextPaint(ReadableFontSize + 4);
                    Rect textBounds = new Rect();
                    string legendText = combinedLegend.Description.CoreTranslate();
                    groupLegendTextPaint.GetTextBounds(legendText, 0, legendText.Length, textBounds);
                    int outerYCoord = startY + (totalHeight / 2) - textBounds.Height() / 2;
                    // The caption is centred horizontally across contentWidth, starting from
                    // leftMargin.
                    int outerXCoord = leftMargin + (contentWidth / 2) - textBounds.Width() / 2;
                    canvas.DrawText(legendText, outerXCoord, outerYCoord, groupLegendTextPaint);
                }
            }
            Paint unitTextPaint = GetTextPaint(tempUnitWidth - 1);
            string units = GetUnitToDisplay();
            int wptText = units.ToCharArray().Count() * 09;
            // The caption starts 18 px above the vertical middle; after the -90 degree rotation it
            // reads bottom to top from there.
            int hg =height/2-18;
            canvas.Save();
            canvas.Translate(width - tempUnitWidth,hg);
            canvas.Rotate(-90);
            Rect unitBounds = new Rect();
            unitTextPaint.GetTextBounds(units.ToArray(), 0, units.Length, unitBounds);
            canvas.DrawText(units, 0, tempUnitWidth - unitBounds.Height() / 2, unitTextPaint);
        }
        /// <summary>
        /// Shrinks fontSize one step at a time until the widest display value of any entry fits
        /// within width, then returns that size, leaving paint.TextSize set to it. E.g. with width
        /// 30, a widest value of 40 px at size 20 causes a retry at 19, and so on.
        /// </summary>
        private int GetFontHeight(Paint paint, int fontSize, int width)
        {
            int maxTextWidth = int.MaxValue;
            do
            {
                paint.TextSize = fontSize;
                maxTextWidth = LegendList.Select(l =>
                {
                    Rect rb = new Rect();
                    string text = l.GetDisplayValue(appSetting, LegendType);
                    paint.GetTextBounds(text, 0, text.Length, rb);
                    return rb.Width();
                }).Max();
                if (width < maxTextWidth)
                {
                    fontSize--;
                }
            }
            while (width < maxTextWidth);
            return fontSize;
        }
        private void DrawHorizontalStrip(Canvas canvas)
        {
            int height = this.Height;
            int width = this.Width;
            // Writes the view size to the console on every draw.
            Console.WriteLine(string.Format("Width = {0} height = {1}", width, height));
            int leftMargin = 8;
            int rightMargin = 8;
            int blockHeight = 2;

            int unitsHeight = 13;
            int padding = 4;
            int topMargin = 4;
            int unitMarginBottom = 15;
            // With no unit caption, the 15 px band for it is not reserved, and the caption font
            // size below becomes 0.
            if (!PremiumWeatherConstants.LegendUnitMap.ContainsKey(LegendType))
            {
                unitMarginBottom = 0;
            }
            int singleLineTextFontSize = 20;
            int singleLineFontOffset = singleLineTextFontSize - 1;
            int currentYCoord = leftMargin;

            // This is the colour bar's top edge, measured up from the bottom: e.g. height 100
            // gives 100 - 13 - 2 - 15 - 4 = 66, so the blocks span 66 to 79.
            int contentTopMargin = height - unitsHeight - blockHeight - unitMarginBottom - topMargin;

            int contentLeftMargin = leftMargin;
            int contentWidth = width - rightMargin - leftMargin;
            int totalItemCount = LegendList.Sum(l => l.Count());
            // Each unit gets the same whole-pixel width; any remainder is left empty on the right.
            int unitWidth = contentWidth / totalItemCount;

            Paint legendTextPaint = GetTextPaint(singleLineTextFontSize);
            // Labels first try 20 px and shrink until the widest label fits in one unit's width.
            int fontSizeToUse = GetFontHeight(legendTextPaint, singleLineTextFontSize, unitWidth);
            int partialLegendTextPick = 1;

            // Below 16 px, labels are thinned. The width of the five-character sample at 19 px
            // shows how many labels fit across, and the unit count divided by that sets the step;
            // e.g. contentWidth 600 and a 60 px sample allow 10 labels, so 40 units give a step of
            // 4.
            if (fontSizeToUse < MinimumReadableSize)
            {
                Rect b = new Rect();
                string yp = "#####";

                legendTextPaint.TextSize = singleLineFontOffset;

                legendTextPaint.GetTextBounds(yp, 0, yp.Length, b);
                int fx = b.Width();
                int answerThatIWantToFindOut = contentWidth / fx;
                // Both Math.Max calls keep the step at least 1 and avoid dividing by zero when not
                // even one sample fits.
                partialLegendTextPick = Math.Max(1, totalItemCount / Math.Max(1, answerThatIWantToFindOut));
                IEnumerable<LegendInformation> list = LegendList.Where((l, i) => i % partialLegendTextPick == 0);
                int unitWidthGrouped = contentWidth / list.Sum(l => l.Count());
                // The fitted size is recomputed from 19 px against the single-unit width.
                fontSizeToUse = GetFontHeight(legendTextPaint, singleLineFontOffset, unitWidth);
            }

            legendTextPaint.TextSize = fontSizeToUse;

            int colorsDrawn = 1;
            // One paint is reused for every block; only its colour changes per block.
            Paint singleLegendPaint = new Paint();
            singleLegendPaint.SetStyle(Paint.Style.Fill);
            singleLegendPaint.AntiAlias = true;
            foreach (LegendInformation item in LegendList)
            {
                SingleLegendIformation singleLegend = item as SingleLegendIformation;

                //1. Write the color for the text
                if (singleLegend != null)
                {
                    singleLegendPaint.Color = Android.Graphics.Color.ParseColor(singleLegend.Hex);
                    RectF unitRect = new RectF(contentLeftMargin, contentTopMargin,
                        contentLeftMargin + unitWidth, contentTopMargin + unitsHeight);
                    canvas.DrawRect(unitRect, singleLegendPaint);

                    string legendText = item.Description;
                    RectF textRect = unitRect;
                    // The text rectangle moves up by its own height plus padding, so its Bottom
                    // lies 4 px above the colour block and serves as the label baseline.
                    textRect.Offset(0, -(padding + textRect.Height()));
                    //2. Write the Text for the legend
                    if (colorsDrawn % partialLegendTextPick == 0 || colorsDrawn == LegendList.Count || colorsDrawn == 1)
                    {
                        string text = singleLegend.GetDisplayValue(appSetting, LegendType);
                        Rect tr = new Rect();
                        // When labels are thinned they switch to 14 px; because legendTextPaint is
                        // shared, that size also carries over to later entries.
                        if(partialLegendTextPick!=1)
                        {
                            legendTextPaint.TextSize = ReadableFontSize;
                        }
                        legendTextPaint.GetTextBounds(text, 0, text.Length, tr);

                        // currentY holds the x position, which centres the text on its block, and
                        // currentX holds the y baseline.
                        float currentY = textRect.Left + (textRect.Width() / 2 - (tr.Width() / 2));
                        float currentX = textRect.Bottom;

                        canvas.DrawText(text, currentY, currentX, legendTextPaint);
                    }

                    // Every single entry advances one unit to the right, labelled or not, and
                    // colorsDrawn counts single entries only.
                    contentLeftMargin += unitWidth;
                    colorsDrawn += 1;
                }
                else
                {
                    //Combined Legends
                    GroupedLegendIformation combinedLegend = item as GroupedLegendIformation;
                    int xAtStart = contentLeftMargin;
                    foreach (SingleLegendIformation sli in combinedLegend.Legends)
                    {
                        singleLegendPaint.Color = Android.Graphics.Color.ParseColor(sli.Hex);
                        RectF unitRect = new RectF(contentLeftMargin, contentTopMargin,
                            contentLeftMargin + unitWidth, contentTopMargin + unitsHeight);
                        canvas.DrawRect(unitRect, singleLegendPaint);
                        contentLeftMargin += unitWidth;
                    }
                    int totalWidth = contentLeftMargin - xAtStart;
                    // Sets the shared text paint to 18 px; single labels after a group keep that
                    // size unless the thinning branch resets it to 14.
                    legendTextPaint.TextSize = ReadableFontSize + 4;
                    Rect textBounds = new Rect();
                    string legendText = combinedLegend.Description.CoreTranslate();
                    legendTextPaint.GetTextBounds(legendText, 0, legendText.Length, textBounds);
                    // The caption sits 14 px above the bar top, lowered by half its measured
                    // height, and is centred horizontally over the group's blocks.
                    int yOuterCoord = contentTopMargin - topMargin - (singleLineTextFontSize / 2) + (textBounds.Height() / 2);
                    int xOuterCoord = xAtStart + (totalWidth / 2) - (textBounds.Width() / 2);
                    canvas.DrawText(legendText, xOuterCoord, yOuterCoord, legendTextPaint);
                }
            }

            // The unit caption's font size equals the reserved bottom band of 15 px.
            Paint unitTextPaint = GetTextPaint(unitMarginBottom);
            String unitText = GetUnitToDisplay();
            Rect unitTextBounds = new Rect();
            unitTextPaint.GetTextBounds(unitText, 0, unitText.Length, unitTextBounds);
            int xOffset = unitTextBounds.Width();
            int x = leftMargin + (contentWidth / 2) - (xOffset / 2);
            // The baseline sits near the bottom edge: with a 15 px band and 11 px text height,
            // 15/2 - 11/2 = 7 - 5 = 2, so y = height - 2.
            int y = height - (unitMarginBottom / 2 - unitTextBounds.Height() / 2);
            canvas.DrawText(unitText, x, y, unitTextPaint);
        }
        /// <summary>
        /// Returns the unit mapped to LegendType, switched to the metric name when the account
        /// setting asks for it: F becomes Celcius, Mph becomes Kmph and inches becomes mm. Types
        /// without a mapping return an empty string.
        /// </summary>
        private String GetUnitToDisplay()
        {
            String unitToDisplay = "";
            if (PremiumWeatherConstants.LegendUnitMap.ContainsKey(LegendType))
            {
                string unit = PremiumWeatherConstants.LegendUnitMap[LegendType];
                unitToDisplay = unit;
                if (unit == "F")
                {
                    if (appSetting.TemperatureMetric == true)
                    {
                        unitToDisplay = "Celcius";
                    }
                }
                if (unit == "Mph")
                {
                    if (appSetting.SpeedMetric == true)
                    {
                        unitToDisplay = "Kmph";
                    }
                }
                if (unit == "inches")
                {
                    if (appSetting.DistanceMetric == true)
                    {
                        unitToDisplay = "mm";
                    }
                }
            }
            return unitToDisplay;
        }
    }
}
