/*
 * Lays out the fields of a printed form on WPF Canvas panels by setting Canvas Left and Top on
 * labels, text blocks and stamps that are already on the canvas. Sizes come from measuring each
 * element with unbounded space; every label width goes through GetWidth, which subtracts 10 from
 * the measured width. Dotted fill-in lines are built either from a long dot string clipped by a
 * set Width, or by appending one dot at a time with UpdateLayout until a right limit is reached
 * (at most 400 passes). Most methods read the positions of other elements, so those positions must
 * be set before the call. Elements placed to their right or below must be positioned after the
 * elements they depend on.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Controls.Primitives;

namespace GabinetPrints
{
    /// <summary>
    /// Stateless helpers; every method works only on the controls and values passed in.
    /// </summary>
    public static class PrintsGenerator
    {

        /// <summary>
        /// Fits a line from start to end of a page
        /// </summary>
        /// <param name="line"></param>
        /// <param name="pageWidth"></param>
        public static void StretchLine(Line line, int pageWidth)
        {
            line.X1 = 0;
            line.X2 = pageWidth;
        }

        /// <summary>
        /// Fits a generator page headder to a page
        /// </summary>
        /// <param name="headerLabel"></param>
        /// <param name="text"></param>
        /// <param name="width"></param>
        public static void GenerateMainHeader(TextBlock headerLabel, string text, int width)
        {
            headerLabel.Text = text;
            headerLabel.Width = width;
        }

        /// <summary>
        /// Allign label to center of a page, dots has to be lower than text. Small has to be higher that text
        /// </summary>
        /// <param name="text">label with text</param>
        /// <param name="dots">label containing dots</param>
        /// <param name="smallText">label with small text under dots</param>
        /// <param name="value"></param>
        /// <param name="pageWidth"></param>
        public static void CenterLabelWithDots(Label text, Label dots, Label smallText, string value, int pageWidth)
        {
            if (smallText != null)
            {
                // Centres on the page using the trimmed width. For example, pageWidth 800 and a
                // measured width of 110 give GetWidth 100 and Left 400 - 50 = 350; an odd
                // pageWidth is halved with integer division.
                Canvas.SetLeft(smallText, pageWidth / 2 - GetWidth(smallText) / 2);
            }
            // A null value clears the text label rather than leaving old content, so the centring
            // below measures an empty label.
            if(value != null)
            {
                text.Content = value;
            }
            else
            {
                text.Content = String.Empty;
            }
            if (dots != null)
            {
                Canvas.SetLeft(dots, pageWidth / 2 - GetWidth(dots) / 2);
            }
            // The text label is centred after its content is set, because its width depends on
            // that content.
            Canvas.SetLeft(text, pageWidth / 2 - GetWidth(text) / 2);
        }

        public static void StretchTable(ColumnDefinition columnToStretch, ColumnDefinition[] otherColumns, TextBlock[] blocks, int pageWidth, Border border, Style newStyle)
        {
            // Adds GridLength.Value of each other column whatever its unit, so the other columns
            // are expected to hold pixel widths.
            double fixedWidth = 0;
            foreach(ColumnDefinition col in otherColumns)
            {
                fixedWidth += col.Width.Value;
            }
            // The stretched column takes the remaining width. For example, pageWidth 600 with
            // other columns of 100 and 150 gives 350, and each block then gets 340.
            columnToStretch.Width = new GridLength(pageWidth - fixedWidth);
            foreach (TextBlock block in blocks)
            {
                // Each block is 10 narrower than its column, leaving a gap at the column edge.
                block.Width = columnToStretch.Width.Value - 10;
            }
            border.Width = pageWidth;
        }

        /// <summary>
        /// Puts dots one to left or one to right in dependecy of page width
        /// </summary>
        /// <param name="dots"></param>
        public static void UniqueDots(Label dots)
        {
            // Snaps Left to the nearest multiple of 3, so dot rows with the same nominal start
            // line up. For example, 101 (remainder 2) becomes 102 and 100 (remainder 1) becomes
            // 99. A multiple of 3 stays as it is, and an unset Left (NaN) matches neither branch.
            if (Canvas.GetLeft(dots) % 3 == 2)
            {
                Canvas.SetLeft(dots, Canvas.GetLeft(dots) + 1);
            }
            else if (Canvas.GetLeft(dots) % 3 == 1)
            {
                Canvas.SetLeft(dots, Canvas.GetLeft(dots) - 1);
            }
        }

        public static void GenearateSingleField(Label label, Label dots, Label dotsSmall, Label value, int width, string valueText)
        {
            if (label != null)
            {
                // With a label, the dots start 2 right of the label's trimmed width and 2 lower.
                // Without one, the dots keep the position they already have.
                Canvas.SetTop(dots, Canvas.GetTop(label) + 2);
                Canvas.SetLeft(dots, Canvas.GetLeft(label) + GetWidth(label) + 2);
            }
            int i = 300;
            // 300 dots are more than the line needs; the Width set below clips the row at the
            // right edge of the page.
            dots.Content = new String('.', i);
            // Snapping happens before Width is computed, so the row still ends exactly at width
            // after Left moves by one.
            UniqueDots(dots);
            // The row runs from its left edge to width. For example, Left 240 and width 800 give a
            // Width of 560.
            dots.Width = width - Canvas.GetLeft(dots);
            if(value != null)
            {
                value.Content = valueText;
                // The value text starts 5 into the dot row, on the label's baseline row, so it
                // sits over the dots.
                Canvas.SetTop(value, Canvas.GetTop(label));
                Canvas.SetLeft(value, Canvas.GetLeft(dots) + 5);
            }
            if (dotsSmall != null)
            {
                // The small caption goes 10 below the dots and is centred on the dots' trimmed
                // width.
                Canvas.SetTop(dotsSmall, Canvas.GetTop(dots) + 10);
                Canvas.SetLeft(dotsSmall, Canvas.GetLeft(dots) + GetWidth(dots) / 2 - GetWidth(dotsSmall) / 2);
            }
        }
        
        public static void AlignLabelToRight(Label label, int pageWidth)
        {
            // Because GetWidth removes 10, the last 10 units of the label's measured width lie
            // beyond pageWidth.
            Canvas.SetLeft(label, pageWidth - GetWidth(label));
        }

        public static void CenterSeparator(Label separator, int pageWidth)
        {
            // Only fills the label with dots until its trimmed width reaches pageWidth or 400 dots
            // are added; it does not change the label's position.
            separator.Content = String.Empty;
            for (int index = 0; GetWidth(separator) < pageWidth && index < 400; index++)
            {
                separator.Content = separator.Content.ToString() + '.';
                // The layout is refreshed each pass so that the next width check sees the new
                // content.
                separator.UpdateLayout();
            }
        }

        /// <summary>
        /// Generates two elements in one line. Attention: dotsTwo aligns to right, while dotsOne aligns to labelOne
        /// </summary>
        /// <param name="labelOne"></param>
        /// <param name="dotsOne"></param>
        /// <param name="dotsOneSmall"></param>
        /// <param name="valueOne"></param>
        /// <param name="labelTwo"></param>
        /// <param name="dotsTwo"></param>
        /// <param name="dotsTwoSmall"></param>
        /// <param name="valueTwo"></param>
        /// <param name="valueOneText"></param>
        /// <param name="valueTwoText"></param>
        /// <param name="pageWidth"></param>
        public static void GenerateTwoFieldInLine(Label labelOne, Label dotsOne, Label dotsOneSmall, Label valueOne, Label labelTwo, Label dotsTwo, Label dotsTwoSmall, Label valueTwo, string valueOneText, string valueTwoText, int pageWidth)
        {            
            //Dots two (right)
            Canvas.SetLeft(dotsTwo, pageWidth - GetWidth(dotsTwo));
            // Canvas uses Left in preference to Right when both are set, so the Left computed
            // above is what positions dotsTwo.
            Canvas.SetRight(dotsTwo, pageWidth);
            // The right-hand group is built first, right to left: dots flush right, value 5 into
            // the dots, label 3 before the dots. The left-hand dots depend on labelTwo's final
            // Left.
            UniqueDots(dotsTwo);
            Canvas.SetLeft(valueTwo, Canvas.GetLeft(dotsTwo) + 5);
            // labelTwo ends 3 before dotsTwo. Its Left is later used as the right edge of dotsOne.
            Canvas.SetLeft(labelTwo, Canvas.GetLeft(dotsTwo) - 3 - GetWidth(labelTwo));

            //Dots one (left)
            if(labelOne != null)
            {
                Canvas.SetLeft(dotsOne, Canvas.GetLeft(labelOne) + 2 + GetWidth(labelOne));
            }
            else
            {
                // Without labelOne, dotsOne is nudged 2 right of wherever it already sits, so each
                // call shifts it again.
                Canvas.SetLeft(dotsOne, Canvas.GetLeft(dotsOne) + 2);
            }
            // 200 dots are clipped by the Width set below, so the row stops at labelTwo.
            dotsOne.Content = new String('.', 200);
            Canvas.SetLeft(valueOne, Canvas.GetLeft(dotsOne) + 5);
            // For example, dotsOne Left 120 and labelTwo Left 430 give a Width of 310.
            dotsOne.Width = Canvas.GetLeft(labelTwo) - Canvas.GetLeft(dotsOne);

            if(labelOne != null)
            {
                // Tops follow the labels: dots 2 lower, values on the label row. Without labelOne,
                // dotsOne and valueOne keep their existing tops.
                Canvas.SetTop(dotsOne, Canvas.GetTop(labelOne) + 2);
            }
            Canvas.SetTop(dotsTwo, Canvas.GetTop(labelTwo) + 2);
            valueOne.Content = valueOneText;
            if (labelOne != null)
            {
                Canvas.SetTop(valueOne, Canvas.GetTop(labelOne));
            }
            valueTwo.Content = valueTwoText;
            Canvas.SetTop(valueTwo, Canvas.GetTop(labelTwo));

            if (dotsOneSmall != null)
            {
                Canvas.SetTop(dotsOneSmall, Canvas.GetTop(dotsOne) + 10);
                // Each small caption sits 10 below its dots and is centred on them. Being
                // optional, it is skipped when null.
                Canvas.SetLeft(dotsOneSmall, Canvas.GetLeft(dotsOne) + GetWidth(dotsOne) / 2 - GetWidth(dotsOneSmall) / 2);                
            }

            if (dotsTwoSmall != null)
            {
                Canvas.SetTop(dotsTwoSmall, Canvas.GetTop(dotsTwo) + 10);
                Canvas.SetLeft(dotsTwoSmall, Canvas.GetLeft(dotsTwo) + GetWidth(dotsTwo) / 2 - GetWidth(dotsTwoSmall) / 2);
            }
        }

        /// <summary>
        /// Generates three element in one line. Attention: dotsThree aligns to right, dotsTwo aligns to labelThree, dotsOne aligns to labelOne
        /// </summary>
        /// <param name="labelOne"></param>
        /// <param name="dotsOne"></param>
        /// <param name="dotsOneSmall"></param>
        /// <param name="valueOne"></param>
        /// <param name="labelTwo"></param>
        /// <param name="dotsTwo"></param>
        /// <param name="dotsTwoSmall"></param>
        /// <param name="valueTwo"></param>
        /// <param name="labelThree"></param>
        /// <param name="dotsThree"></param>
        /// <param name="dotsThreeSmall"></param>
        /// <param name="valueThree"></param>
        /// <param name="valueOneText"></param>
        /// <param name="valueTwoText"></param>
        /// <param name="valueThreeText"></param>
        /// <param name="pageWidth"></param>
        public static void GenerateThreeFieldInLine(Label labelOne, Label dotsOne, Label dotsOneSmall, Label valueOne, Label labelTwo, Label dotsTwo, Label dotsTwoSmall, Label valueTwo, Label labelThree, Label dotsThree, Label dotsThreeSmall, Label valueThree, string valueOneText, string valueTwoText, string valueThreeText, int pageWidth)
        {
            //Dots three (right)
            Canvas.SetLeft(dotsThree, pageWidth - GetWidth(dotsThree));
            // The groups are placed right to left, so each one can use the Left of the group to
            // its right. dotsThree and dotsTwo keep their current content, and their measured
            // widths set where they start.
            UniqueDots(dotsThree);
            Canvas.SetLeft(valueThree, Canvas.GetLeft(dotsThree) + 5);
            Canvas.SetLeft(labelThree, Canvas.GetLeft(dotsThree) - 3 - GetWidth(labelThree));


            //Dots two (middle)
            Canvas.SetLeft(dotsTwo, Canvas.GetLeft(labelThree) - GetWidth(dotsTwo));
            Canvas.SetLeft(valueTwo, Canvas.GetLeft(dotsTwo) + 5);
            Canvas.SetLeft(labelTwo, Canvas.GetLeft(dotsTwo) - 3 - GetWidth(labelTwo));

            //Dots one (left)
            Canvas.SetLeft(dotsOne, Canvas.GetLeft(labelOne) + 2 + GetWidth(labelOne));
            dotsOne.Content = new String('.', 200);
            Canvas.SetLeft(valueOne, Canvas.GetLeft(dotsOne) + 5);
            // Only dotsOne is filled and clipped to a width, reaching up to labelTwo. The other
            // two rows keep their own content width.
            dotsOne.Width = Canvas.GetLeft(labelTwo) - Canvas.GetLeft(dotsOne);

            // Each row's dots are dropped 2 below its label, and each value shares its label's
            // Top.
            Canvas.SetTop(dotsOne, Canvas.GetTop(labelOne) + 2);
            Canvas.SetTop(dotsTwo, Canvas.GetTop(labelTwo) + 2);
            Canvas.SetTop(dotsThree, Canvas.GetTop(labelThree) + 2);
            valueOne.Content = valueOneText;
            Canvas.SetTop(valueOne, Canvas.GetTop(labelOne));
            valueTwo.Content = valueTwoText;
            Canvas.SetTop(valueTwo, Canvas.GetTop(labelTwo));
            valueThree.Content = valueThreeText;
            Canvas.SetTop(valueThree, Canvas.GetTop(labelThree));

            if (dotsOneSmall != null)
            {
                // Small captions go 10 below their dots and are centred on the dots' trimmed
                // width; null captions are skipped.
                Canvas.SetTop(dotsOneSmall, Canvas.GetTop(dotsOne) + 10);
                Canvas.SetLeft(dotsOneSmall, Canvas.GetLeft(dotsOne) + GetWidth(dotsOne) / 2 - GetWidth(dotsOneSmall) / 2);                
            }
            if (dotsTwoSmall != null)
            {
                Canvas.SetTop(dotsTwoSmall, Canvas.GetTop(dotsTwo) + 10);
                Canvas.SetLeft(dotsTwoSmall, Canvas.GetLeft(dotsTwo) + GetWidth(dotsTwo) / 2 - GetWidth(dotsTwoSmall) / 2);                
            }
            if (dotsThreeSmall != null)
            {
                Canvas.SetTop(dotsThreeSmall, Canvas.GetTop(dotsThree) + 10);
                Canvas.SetLeft(dotsThreeSmall, Canvas.GetLeft(dotsThree) + GetWidth(dotsThree) / 2 - GetWidth(dotsThreeSmall) / 2);                
            }
        }

        /// <summary>
        /// Generates logo and welcome message at the top of the printout
        /// Maximum permitted field width is half of the paper width/
        /// </summary>
        /// <param name="headerDots1">Placeholders for dots. Use empty label</param>
        /// <param name="headerDayLabel">label after which following is printed: ...., dnia <- ther, write a dnia. Use empty label</param>
        /// <param name="headerDay">Dynamic text (29.05.2014). Use empty label</param>
        /// <param name="headerDots2"></param>
        /// <param name="headerCity"></param>
        /// <param name="unitLabel">Name of unit as textBlock</param>
        /// <param name="unitText">Text contained in unitLabel</param>
        /// <param name="dateText">Text contained in date</param>
        /// <param name="cityText">Text contained in city</param>
        /// <param name="width"></param>
        public static void GenerateHeader(Label headerDots1, Label headerDayLabel, Label headerDay, Label headerDots2, Label headerCity, TextBlock unitLabel, string unitText, string dateText, string cityText, int width)
        {
            unitLabel.Text = unitText;
            headerDay.Content = dateText;
            headerCity.Content = cityText;
            
            bool shouldGenerateTwoLines = false;

            // The unit name is measured unwrapped to get its natural width before it is capped.
            unitLabel.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            // A unit name narrower than width / 2 - 50 keeps its natural width plus 20; anything
            // wider is capped at half the page and wraps. For example, width 800 and natural 250
            // give 270, while natural 380 gives 400.
            unitLabel.Width = (unitLabel.DesiredSize.Width < (width / 2) - 50) ? unitLabel.DesiredSize.Width + 20 : (width / 2);
            // A second measure gets the width after the cap so that the space check below uses the
            // final size.
            unitLabel.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            // Date, city and dots are placed only after this width is known.
            double unitWidth = unitLabel.DesiredSize.Width;
            //Generating text and arranging coordinates
            if ((width - unitWidth + 200) < GetWidth(headerDots1) + GetWidth(headerDayLabel) + GetWidth(headerDots2))
            {
                // Two lines are used when the dots and the day label do not fit beside the unit.
                // For example, width 800 and unitWidth 400 leave 600, so the contents must measure
                // together less than 600 to stay on one line.
                shouldGenerateTwoLines = true;
            }

            if (!shouldGenerateTwoLines)
            {
                // Single line, built right to left from the page edge: date flush right, then day
                // label 3 before it, then city 5 before that.
                Canvas.SetLeft(headerDay, width - GetWidth(headerDay));
                // Resets the content to one dot so that GenerateDots grows it from a short string.
                headerDots2.Content = '.';
                Canvas.SetLeft(headerDots2, Canvas.GetLeft(headerDay) - 2);
                // dotsTwo starts 2 left of the date and grows to the page edge, so it runs under
                // the whole date.
                GenerateDots(headerDots2, width);
                Canvas.SetLeft(headerDayLabel, Canvas.GetLeft(headerDay) - 3 - GetWidth(headerDayLabel));
                Canvas.SetLeft(headerCity, Canvas.GetLeft(headerDayLabel) - GetWidth(headerCity) - 5);
                headerDots1.Content = '.';
                Canvas.SetLeft(headerDots1, Canvas.GetLeft(headerCity) - 2);
                // dotsOne starts 2 left of the city and grows until it reaches 1 before the day
                // label.
                GenerateDots(headerDots1, (int)Canvas.GetLeft(headerDayLabel) - 1);
            }
            else
            {
                // Two lines: the city gets a trailing comma, and a null city becomes empty. The
                // day label is not repositioned in this branch.
                headerCity.Content = (headerCity.Content == null) ? String.Empty : (headerCity.Content + ",");
                Canvas.SetLeft(headerCity, width - GetWidth(headerCity));
                Canvas.SetLeft(headerDots1, Canvas.GetLeft(headerCity) - 2);
                // The city goes on the first line flush right, with its dots 1 lower and grown to
                // the page edge.
                Canvas.SetTop(headerDots1, Canvas.GetTop(headerCity) + 1);
                headerDots1.Content = '.';
                GenerateDots(headerDots1, width);
                Canvas.SetLeft(headerDay, width - GetWidth(headerDay));
                // The date moves to a fixed Top of 18, which is the second line, with its dots 1
                // below it.
                Canvas.SetTop(headerDay, 18);
                Canvas.SetLeft(headerDots2, Canvas.GetLeft(headerDay) - 2);
                Canvas.SetTop(headerDots2, Canvas.GetTop(headerDay) + 1);
                // Starting from an empty string works because GenerateDots appends to the
                // content's string form.
                headerDots2.Content = String.Empty;
                GenerateDots(headerDots2, width);
            }
            // These checks run after the layout, so they clear text that has already been placed.
            // The city check comes first; when both city and date are empty, the day label ends up
            // empty.
            if (String.IsNullOrEmpty(cityText))
            {
                headerCity.Content = String.Empty;
                headerDots1.Content = String.Empty;
                // With no city, the day label still shows "dnia".
                headerDayLabel.Content = "dnia";
            }
            if (String.IsNullOrEmpty(dateText))
            {
                headerDayLabel.Content = String.Empty;
                headerDay.Content = String.Empty;
                headerDots2.Content = String.Empty;
                // With no date, the city is moved flush right and its dots follow it, filling the
                // space the date would have used.
                Canvas.SetLeft(headerCity, width - GetWidth(headerCity));
                Canvas.SetLeft(headerDots1, Canvas.GetLeft(headerCity) - 2);
            }
        }

        /// <summary>
        /// Generate dots one after another, up to a distance "limit"
        /// </summary>
        /// <param name="dots">Label instance to generate dots to. Should be empty.</param>
        /// <param name="limit">limit on the paper to which dots should be generated</param>
        public static void GenerateDots(Label dots, int limit)
        {
            int i = 0;
            // The layout is refreshed first so that the first width check sees the current content
            // and position.
            dots.UpdateLayout();
            // Stops when the right edge reaches limit or after 400 dots. For example, Left 500 and
            // limit 600 grow the row until its trimmed width reaches 100. Content must not be
            // null, because it is extended through ToString.
            for (; Canvas.GetLeft(dots) + GetWidth(dots) < limit && i < 400; i++)
            {
                // One dot is appended per pass and the layout is refreshed, because the width can
                // only be read after a layout pass.
                dots.Content = dots.Content.ToString() + '.';
                dots.UpdateLayout();
            }
        }

        /// <summary>
        /// Generate dots on the right and allow to left allocation of the same rows.
        /// </summary>
        /// <param name="dotsOne"></param>
        /// <param name="dotsOneSmall"></param>
        /// <param name="label"></param>
        /// <param name="dotsTwo"></param>
        /// <param name="dotsTwoSmall"></param>
        /// <param name="value"></param>
        /// <param name="valueText"></param>
        /// <param name="pageWidth"></param>
        public static void GenerateDotsWithField(Label dotsOne, Label dotsOneSmall, Label label, Label dotsTwo, Label dotsTwoSmall, Label value, string valueText, int pageWidth)
        {
            //Dots two (right)
            Canvas.SetLeft(dotsTwo, pageWidth - GetWidth(dotsTwo));
            Canvas.SetRight(dotsTwo, pageWidth);
            // Same right-hand group as in GenerateTwoFieldInLine: dots flush right and snapped,
            // value 5 into them, label 3 before them.
            UniqueDots(dotsTwo);
            Canvas.SetLeft(value, Canvas.GetLeft(dotsTwo) + 5);
            Canvas.SetLeft(label, Canvas.GetLeft(dotsTwo) - 3 - GetWidth(label));

            //Dots one (left)
            dotsOne.Content = new String('.', 200);
            // dotsOne keeps its current Left; only its Width changes, so it runs up to the label.
            dotsOne.UpdateLayout();
            // For example, dotsOne Left 40 and label Left 300 give a Width of 260.
            dotsOne.Width = Canvas.GetLeft(label) - Canvas.GetLeft(dotsOne);

            value.Content = valueText;
            Canvas.SetTop(value, Canvas.GetTop(label));

            // Both dot rows sit 2 below the label, and the value shares the label's row.
            Canvas.SetTop(dotsOne, Canvas.GetTop(label) + 2);
            Canvas.SetTop(dotsTwo, Canvas.GetTop(label) + 2);

            Canvas.SetTop(value, Canvas.GetTop(label));

            if (dotsOneSmall != null)
            {
                Canvas.SetTop(dotsOneSmall, Canvas.GetTop(dotsOne) + 10);
                // Small captions go 10 below their dots and are centred on them; null captions are
                // skipped.
                Canvas.SetLeft(dotsOneSmall, Canvas.GetLeft(dotsOne) + GetWidth(dotsOne) / 2 - GetWidth(dotsOneSmall) / 2);
            }
            if (dotsTwoSmall != null)
            {
                Canvas.SetTop(dotsTwoSmall, Canvas.GetTop(dotsTwo) + 10);
                Canvas.SetLeft(dotsTwoSmall, Canvas.GetLeft(dotsTwo) + GetWidth(dotsTwo) / 2 - GetWidth(dotsTwoSmall) / 2);
            }
        }

        /// <summary>
        /// Creates a text block meaning that you've got label containing something and the rest of the description should be maintained
        /// by the block.
        /// </summary>
        /// <param name="MainCanvas"></param>
        /// <param name="label">Label containing outside text (from one line). Should be alligned to left</param>
        /// <param name="block">Empty (if any) TextBlock containig</param>
        /// <param name="style"></param>
        /// <param name="toMove">Canvas to push under given label + block (set to null if not needed)</param>
        /// <param name="small">small label with a description (small text) placed after text in block. padding should be set before using this</param>
        /// <param name="minimumLines">Minimimal lines text block can have. Recommend 2+</param>
        /// <param name="maximumLines"></param>
        /// <param name="text"></param>
        /// <param name="width"></param>
        public static void GenerateTextBlock(Canvas MainCanvas, Label label, TextBlock block, Style style, Canvas toMove, Label small, int minimumLines, int maximumLines, string text, int width)
        {
            // The layout is refreshed so that the label's position and its parent canvas's
            // position are current before they are read.
            MainCanvas.UpdateLayout();
            block.Inlines.Clear();
            // A null label content becomes empty, so the ToString below works.
            if (label.Content == null)
            {
                label.Content = String.Empty;
            }
            // The label text and the value share one block. The label part uses normal weight; the
            // value is bold, in a serif face and preceded by a space.
            Run labelRun = new Run(label.Content.ToString());
            Run valueRun = new Run(" " + text);
            labelRun.FontWeight = FontWeights.Normal;
            valueRun.FontWeight = FontWeights.Bold;
            valueRun.FontFamily = new System.Windows.Media.FontFamily("Times New Roman");

            block.Inlines.Add(labelRun);
            block.Inlines.Add(valueRun);


            block.Width = width - 10;
            // A 200 cap limits the measured height; the final MaxHeight is set from the clamped
            // line count.
            block.MaxHeight = 200;
            // The width is fixed before measuring so that the text wraps the way it will print.
            block.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            block.TextAlignment = TextAlignment.Justify;

            double blockHeight = block.DesiredSize.Height;
            // The block's LineHeight must be set to a number, since the default NaN would break
            // the division. One line is subtracted because the first text line shares the label's
            // row, which gets its own dot row below. For example, height 64 with LineHeight 16
            // gives 4 lines, so linesCount is 3.
            int linesCount = (int)(blockHeight / block.LineHeight) - 1;


            // linesCount is clamped into the range minimumLines..maximumLines. For example, 3 with
            // minimum 2 and maximum 5 stays 3.
            if(linesCount > maximumLines)
            {
                linesCount = maximumLines;
            }
            else if (linesCount < minimumLines)
            {
                linesCount = minimumLines;
            }

            // The height allows the label row plus linesCount rows, with 1 unit to spare. For
            // example, 3 lines at 16 give MaxHeight 65, and anything beyond is cut off.
            block.MaxHeight = (linesCount + 1) * block.LineHeight + 1;

            if (toMove != null)
            {
                // toMove is pushed down one LineHeight for each line above minimumLines. For
                // example, 3 lines with a minimum of 2 move it 16 lower.
                for (int i = 0; i < linesCount - minimumLines; i++)
                {
                    Canvas.SetTop(toMove, Canvas.GetTop(toMove) + block.LineHeight);
                }
            }

            // A new dot row for the label's own line is added to MainCanvas. Its Top adds the
            // parent canvas's Top because the label sits in a nested canvas.
            Label LabelToUse = new Label() { Style = style };
            MainCanvas.Children.Add(LabelToUse);
            Canvas.SetTop(LabelToUse, Canvas.GetTop(label) + Canvas.GetTop((Canvas)label.Parent) + 3);
            // The dots are placed after the label text and run to width, with no value.
            GenearateSingleField(label, LabelToUse, null, null, width, String.Empty);

            // One more dot row per counted line, each one LineHeight lower and starting at the
            // label's Left.
            for (int i = 0; i < linesCount; i++)
            {
                Label labelToUse = new Label() { Style = style };
                MainCanvas.Children.Add(labelToUse);
                Canvas.SetTop(labelToUse, Canvas.GetTop(label) + 3 + ((i + 1) * block.LineHeight));
                Canvas.SetLeft(labelToUse, Canvas.GetLeft(label));
                GenearateSingleField(null, labelToUse, null, null, width, String.Empty);
            }
            if(small != null)
            {
                // The small caption is centred under the first dot row and placed 15 below it.
                Canvas.SetLeft(small, Canvas.GetLeft(LabelToUse) + GetWidth(LabelToUse) / 2 - GetWidth(small) / 2);
                Canvas.SetTop(small, Canvas.GetTop(LabelToUse) + 15);
            }
            // The label is emptied because its text is now shown as the first run of the block.
            label.Content = String.Empty;
        }

        /// <summary>
        /// Creates a text block meaning that you've got label containing something and the rest of the description should be maintained
        /// by the block.
        /// </summary>
        /// <param name="MainCanvas"></param>
        /// <param name="label">Label containing outside text (from one line). Should be alligned to left</param>
        /// <param name="block">Empty (if any) TextBlock containig</param>
        /// <param name="style"></param>
        /// <param name="toMove">Canvas to push under given label + block (set to null if not needed)</param>
        /// <param name="small">small label with a description (small text) placed after text in block. padding should be set before using this</param>
        /// <param name="minimumLines">Minimimal lines text block can have. Recommend 2+</param>
        /// <param name="maximumLines"></param>
        /// <param name="text"></param>
        /// <param name="width"></param>
        public static void GenerateTextBlock(Canvas MainCanvas, TextBlock label, TextBlock block, Style style, Canvas toMove, Label small, int minimumLines, int maximumLines, string text, int width)
        {
            MainCanvas.UpdateLayout();
            block.Inlines.Clear();

            // Lines are counted before and after the label's width is fixed, so that any extra
            // wrapping it causes can push content down.
            label.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            int labelLinesCount = (int) (label.DesiredSize.Height / label.LineHeight);
            label.Width = width - 10;
            label.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            int labelLinesCount2 = (int) (label.DesiredSize.Height / label.LineHeight);
            // For example, 1 line before and 2 after move toMove down by one LineHeight.
            int labelLinesDelta = labelLinesCount2 - labelLinesCount;
            if (labelLinesDelta != 0 && toMove != null)
            {
                Canvas.SetTop(toMove, Canvas.GetTop(toMove) + labelLinesDelta * label.LineHeight);
            }

            // Only the value goes into the block, in a serif face after a space. The label text
            // stays in the label TextBlock.
            Run valueRun = new Run(" " + text);
            valueRun.FontFamily = new System.Windows.Media.FontFamily("Times New Roman");

            block.Inlines.Add(valueRun);

            block.Width = width - 10;
            block.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            block.TextAlignment = TextAlignment.Justify;

            double foundedHeight = block.DesiredSize.Height;
            // Unlike the Label overload, nothing is subtracted: every counted line gets a dot row.
            int linesCount = (int)(foundedHeight / block.LineHeight);

            // linesCount is clamped into the range minimumLines..maximumLines.
            if (linesCount > maximumLines)
            {
                linesCount = maximumLines;
            }
            else if (linesCount < minimumLines)
            {
                linesCount = minimumLines;
            }

            // The height is fixed to exactly linesCount lines plus 1. For example, 3 lines at 16
            // give 49.
            block.MaxHeight = linesCount * block.LineHeight + 1;
            block.Height = block.MaxHeight;

            if (toMove != null)
            {
                // toMove moves down one LineHeight for each line above minimumLines.
                for (int i = 0; i < linesCount - minimumLines; i++)
                {
                    Canvas.SetTop(toMove, Canvas.GetTop(toMove) + block.LineHeight);
                }
            }
            

            for (int i = 0; i < linesCount; i++)
            {
                Label labelToUse = new Label() { Style = style };
                Canvas.SetLeft(labelToUse, Canvas.GetLeft(label));
                MainCanvas.Children.Add(labelToUse);
                // Rows stack from the block's current Top, one LineHeight apart.
                Canvas.SetTop(labelToUse, Canvas.GetTop(block) + i * block.LineHeight);
                if (i == 0)
                {
                    // On the first row the block's Top is set to that row's Top, so the text and
                    // the dots share a starting line.
                    Canvas.SetTop(block, Canvas.GetTop(labelToUse));
                }
                Canvas.SetLeft(labelToUse, Canvas.GetLeft(label));
                // Each row gets dots from the label's Left to width.
                GenearateSingleField(null, labelToUse, null, null, width, String.Empty);
            }


            // The text is inset 5 from the label's left edge, matching the offset used for values
            // over dots.
            Canvas.SetLeft(block, Canvas.GetLeft(label) + 5);

            // A final layout pass makes the new rows and the resized block measurable by later
            // callers.
            MainCanvas.UpdateLayout();
        }

        private static double DivideTextBlockInLabels(TextBlock block, int pageWidth)
        {
            // The line count comes from the block's measured height over LineHeight. The text is
            // then cut into roughly equal character slices as a starting guess.
            int linesCount = (int)(GetHeight(block) / block.LineHeight);
            string[] lines = new string[linesCount];
            int sampleLetterCount = block.Text.Length / linesCount;
            Label label;
            int counter = 0;
            for (int i = 0; i < linesCount; i++)
            {
                int j = 0;

                // Each line grows one character at a time until a label in the block's style
                // reaches pageWidth. counter carries the extra characters into the next line's
                // start.
                do
                {
                    if (i == 0)
                    {
                        lines[i] = block.Text.Substring(i * sampleLetterCount, j + sampleLetterCount);
                    }
                    else if( i == linesCount - 1)
                    {
                        // The last line takes the rest of the text, and the method returns that
                        // line's trimmed width. With a single line, the first branch is used and
                        // the method returns 0.
                        lines[i] = block.Text.Substring(i * sampleLetterCount + counter);
                        Label label2 = new Label() { Style = block.Style };
                        label2.Content = lines[i];
                        return GetWidth(label2);
                    }
                    else
                    {
                        lines[i] = block.Text.Substring(i*sampleLetterCount + counter, j + sampleLetterCount);
                    }
                    label = new Label() { Style = block.Style };
                    label.Content = lines[i];
                    j++;
                } while (GetWidth(label) < pageWidth);
                counter += j;
            }
            return 0;
        }

        private static void GenerateDotsFrom(double from, Label dots, int pageWidth)
        {
            int i = 0;
            // The row is reset to one dot, positioned at from and snapped before growing, so that
            // repeated calls start from the same state.
            dots.Content = '.';
            dots.UpdateLayout();
            Canvas.SetLeft(dots, from);
            UniqueDots(dots);
            // The loop stops at pageWidth or after 400 dots, as in GenerateDots.
            for (; Canvas.GetLeft(dots) + GetWidth(dots) < pageWidth && i < 400; i++)
            {
                dots.Content = dots.Content.ToString() + '.';
                dots.UpdateLayout();
            }
        }

        private static double GetWidth(Label label)
        {
            // Measures with unbounded space, then subtracts 10. For example, a measured width of
            // 110 returns 100. All positioning in this class uses this trimmed width.
            label.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            return label.DesiredSize.Width - 10;
        }

        private static double GetHeight(Label label)
        {
            // Measured height with no offset, unlike GetWidth.
            label.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            return label.DesiredSize.Height;
        }

        private static double GetHeight(TextBlock block)
        {
            block.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            return block.DesiredSize.Height;
        }

        public static void GenerateSign(Label signInfo, Label dots, TextBlock doctorStamp, string doctorStampText, int pageWidth, int staffId)
        {
            // An empty stamp text falls back to StaffManager.GetStaffStampByID for staffId. The
            // lookup runs even when doctorStamp is null.
            if (String.IsNullOrEmpty(doctorStampText))
            {
                doctorStampText = GabinetDAO.DataManagers.StafDataManagers.StaffManager.GetStaffStampByID(staffId);
            }
            if (doctorStamp != null)
            {
                doctorStamp.TextAlignment = TextAlignment.Center;
                doctorStamp.Text = doctorStampText;
                doctorStamp.UpdateLayout();
                // The stamp is as wide as the signature dots, then measured so that its wrapped
                // height is known.
                doctorStamp.Width = GetWidth(dots);
                doctorStamp.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                // The stamp is right aligned with a 20 gap from pageWidth.
                Canvas.SetLeft(doctorStamp, pageWidth - doctorStamp.DesiredSize.Width - 20);
                // The stamp's bottom ends 25 below the dots' Top. For example, dots Top 900 and
                // stamp height 60 give a Top of 865 and a bottom of 925.
                Canvas.SetTop(doctorStamp, Canvas.GetTop(dots) - doctorStamp.DesiredSize.Height + 25);
                // The dots are centred under the stamp, and signInfo is then centred under the
                // dots.
                Canvas.SetLeft(dots, Canvas.GetLeft(doctorStamp) + doctorStamp.DesiredSize.Width / 2 - GetWidth(dots) / 2);
                Canvas.SetLeft(signInfo, Canvas.GetLeft(dots) + GetWidth(dots) / 2 - GetWidth(signInfo) / 2);
                dots.UpdateLayout();
                // signInfo drops by half its own height plus 3 below the dots' Top.
                Canvas.SetTop(signInfo, Canvas.GetTop(dots) + GetHeight(signInfo) / 2 + 3);
            }
            else
            {
                // Without a stamp, the dots go flush right and the caption is centred below them.
                Canvas.SetLeft(dots, pageWidth - GetWidth(dots));
                Canvas.SetLeft(signInfo, Canvas.GetLeft(dots) + GetWidth(dots) / 2 - GetWidth(signInfo) / 2);
                Canvas.SetTop(signInfo, Canvas.GetTop(dots) + GetHeight(signInfo) / 2);
            }
        }
        public static void GenerateAdditionalUnitInfo(TextBlock doctorStamp, string doctorStampText, int pageWidth, UIElement topOrient)
        {
            doctorStamp.TextAlignment = TextAlignment.Center;
            doctorStamp.Text = doctorStampText;
            doctorStamp.UpdateLayout();
            // The text spans half the page plus 10, is left aligned at 0 and is measured so that
            // its height is known.
            doctorStamp.Width = pageWidth / 2 + 10;
            doctorStamp.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            Canvas.SetLeft(doctorStamp, 0);
            // The text's bottom ends 15 above topOrient's Top, whatever its height.
            Canvas.SetTop(doctorStamp, Canvas.GetTop(topOrient) - doctorStamp.DesiredSize.Height - 15);

        }

        /// <summary>
        /// Same steps as GenerateSign, except that the stamp is flush with pageWidth, margin lowers
        /// the stamp and signInfo has no extra 3.
        /// </summary>
        public static void GenerateSignWithMargin(Label signInfo, Label dots, TextBlock doctorStamp, string doctorStampText, int pageWidth, int margin, int staffId)
        {
            if (String.IsNullOrEmpty(doctorStampText))
            {
                // An empty stamp text falls back to the staff lookup even when doctorStamp is
                // null.
                doctorStampText = GabinetDAO.DataManagers.StafDataManagers.StaffManager.GetStaffStampByID(staffId);
            }
            if (doctorStamp != null)
            {
                doctorStamp.TextAlignment = TextAlignment.Center;
                doctorStamp.Text = doctorStampText;
                doctorStamp.UpdateLayout();
                doctorStamp.Width = GetWidth(dots);
                doctorStamp.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                Canvas.SetLeft(doctorStamp, pageWidth - doctorStamp.DesiredSize.Width);
                Canvas.SetTop(doctorStamp, Canvas.GetTop(dots) - doctorStamp.DesiredSize.Height + 25 + margin);
                Canvas.SetLeft(dots, Canvas.GetLeft(doctorStamp) + doctorStamp.DesiredSize.Width / 2 - GetWidth(dots) / 2);
                Canvas.SetLeft(signInfo, Canvas.GetLeft(dots) + GetWidth(dots) / 2 - GetWidth(signInfo) / 2);
                dots.UpdateLayout();
                Canvas.SetTop(signInfo, Canvas.GetTop(dots) + GetHeight(signInfo) / 2);
            }
            else
            {
                Canvas.SetLeft(dots, pageWidth - GetWidth(dots));
                Canvas.SetLeft(signInfo, Canvas.GetLeft(dots) + GetWidth(dots) / 2 - GetWidth(signInfo) / 2);
                Canvas.SetTop(signInfo, Canvas.GetTop(dots) + GetHeight(signInfo) / 2);
            }
        }

        public static void GenerateSignOnLeft(Label signInfo, Label dots, int paddingLeft)
        {
            // The dots start at paddingLeft, and signInfo is centred under them, a full label
            // height below the dots' Top.
            Canvas.SetLeft(dots, paddingLeft);
            Canvas.SetLeft(signInfo, Canvas.GetLeft(dots) + GetWidth(dots) / 2 - GetWidth(signInfo) / 2);
            Canvas.SetTop(signInfo, Canvas.GetTop(dots) + GetHeight(signInfo));
        }

        public static void SetText(string text, string controlName, StackPanel container, int maxLength)
        {
            // A null text is treated as empty, so every box is cleared.
            if (text == null)
            {
                text = String.Empty;
            }
            // Writes one character into each TextBox named controlName followed by a 1-based
            // index. For example, "AB" with maxLength 4 and the name "Box" gives Box1 "A", Box2
            // "B", and Box3 and Box4 empty. Characters beyond maxLength are dropped.
            for (int i = 0; i < maxLength; ++i)
            {
                string str = String.Format("{0}{1}", controlName, i + 1);
                object obj = container.FindName(str);
                if (obj != null)
                {
                    TextBox box = obj as TextBox;
                    if (box != null)
                    {
                        if (i >= text.Length)
                        {
                            box.Text = String.Empty;
                        }
                        else
                        {
                            box.Text = text[i].ToString();
                        }
                    }
                    else
                    {
                        // Throws if a found element is not a TextBox.
                        throw new Exception();
                    }
                }
                else
                {
                    // Throws if any of the maxLength names cannot be found, so all of the boxes
                    // must exist in the container's name scope.
                    throw new Exception();
                }
            }
        }
    }
}
