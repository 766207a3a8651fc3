/*
 * Static numeric helpers used by the editor. They cover the integral under a straight segment, and
 * division, rounding and decimal counting done through number strings in the current culture. They
 * also sample a cubic Bezier curve, read its Y at a given X by solving the X cubic for t,
 * rasterise integer lines and compare arrays element by element.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using Agilent.TimeGraphEditor.Editor.DataStruct;

namespace Agilent.TimeGraphEditor.Editor
{
    public class FormulaLibrary
    {

        /// <summary>
        /// Integrates the line through both points from first.Time_Value to toTime. Points (0,2)
        /// and (2,4) give slope 1 and intercept 2, and toTime 2 yields 6 - 0 = 6, the trapezoid
        /// area.
        /// </summary>
        static public double linearIntegral(TTPoint first, TTPoint second, double toTime)
        {
            //integrate Formula

            double integral = 0;
            double xDiffe = second.Time_Value - first.Time_Value;
            double yDiffe = second.Y_Value - first.Y_Value;
            double steigung = yDiffe / xDiffe;
            double y = first.Y_Value - steigung * first.Time_Value;

            // Equal times make the slope infinite or NaN; this check discards it and returns 0.
            if (xDiffe == 0)
                return 0;

            if (steigung == 0)
                integral = (y * toTime) - (y * first.Time_Value);
            else
            {
                double a = (0.5 * steigung * Math.Pow(toTime, 2)) + (y * toTime);
                double b = (0.5 * steigung * Math.Pow(first.Time_Value, 2)) + (y * first.Time_Value);
                integral = a - b;
            }
            return integral;
        }

        /// <summary>
        /// Scales both operands to integers with one more decimal place than the more precise of
        /// them, then divides as integers. 7.5 and 2 scale by 100 to 750 and 200, giving quotient 3
        /// and Rem 150/100 = 1.5. A divisor that scales to 0 throws DivideByZeroException.
        /// </summary>
        static public double Divide(double toDived, double Divisor, out double Rem)
        {
            int divedDecimals = DecimalPlaces(toDived);
            int divisorDecimals = DecimalPlaces(Divisor);

            int maxDecimals = divedDecimals > divisorDecimals ? divedDecimals : divisorDecimals;

            maxDecimals++;

            int divedINT = (int)(toDived * (Math.Pow(10, maxDecimals)));
            int divisorINT = (int)(Divisor * (Math.Pow(10, maxDecimals)));

            double quotient = divedINT / divisorINT;
            Rem = (divedINT % divisorINT) / (Math.Pow(10, maxDecimals));

            return quotient;
        }

        public enum RoundTo { Zero = 0, Even = 1 };
        /// <summary>
        /// precision is a composite format string applied to number, and the decimal count of its
        /// result sets the rounding digits. With 2.567 and "{0:0.00}" the count is 2: Even gives
        /// Math.Round's 2.57, and Zero cuts the default string to 2.56.
        /// </summary>
        static public double Round(double number, string precision, RoundTo Mode)
        {
            string decimalSeper = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            string s = String.Format(precision, number);

            double rounded = Convert.ToDouble(s);
            int counter = DecimalPlaces(rounded);
            // Otherwise number comes back unchanged.
            if (counter >= 0 && counter <= s.Length)
            {
                rounded = Math.Round(number, counter);
                switch (Mode)
                {
                    case RoundTo.Even:
                        rounded = Math.Round(number, counter);
                        break;
                    case RoundTo.Zero:
                        // Splits number's default string, not the formatted one, and returns early
                        // when it has no more digits than the count.
                        string[] temp = number.ToString().Split(decimalSeper.ToCharArray());
                        if (temp.Length == 1 || temp[1].Length <= counter)
                            return rounded;

                        string partA = temp[0];
                        string partB = temp[1];

                        s = partA + decimalSeper + partB.Substring(0, counter);
                        rounded = Convert.ToDouble(s);
                        break;
                    default:
                        break;
                }
                return rounded;
            }
            return number;
        }

        /// <summary>
        /// Counts the digits after the current culture's decimal separator in number's default
        /// string. 3.25 gives "3.25" with the separator at 1, so 4 - 2 = 2. Zero and whole numbers
        /// give 0.
        /// </summary>
        static public int DecimalPlaces(double number)
        {
            string decimalSeper = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            string s = number.ToString();
            int decimalePos = s.Length;
            if (Convert.ToDouble(s) == 0
                || Convert.ToDouble(s) % 1 == 0)
            {
                return 0;
            }

            if (s.IndexOf(decimalSeper) > 0)
            {
                decimalePos = s.IndexOf(decimalSeper);
            }
            else
            {
                int rest = Convert.ToInt32(s[s.Length - 1]);
                if (rest.Equals(5))
                {
                    decimalePos = s.Length + 1;
                }

                if (Convert.ToInt32(s[s.Length - 1]).Equals(0))
                {
                    decimalePos = s.Length + 2;
                }

            }

            return (s.Length) - (decimalePos + 1);
        }

        /// <summary>
        /// Returns 51 points: the start plus 50 equal steps of t in the Bernstein form, truncated
        /// to int. At t 0.5 each coordinate is (start + 3 times firstAnchor + 3 times SecondAnchor
        /// + End) / 8.
        /// </summary>
        static public List<Point> ApproxBezier(Point start, Point firstAnchor, Point SecondAnchor, Point End)
        {
            List<Point> points = new List<Point>();
            points.Add(start);

            int Segments = 50;

            double t = 1.0 / Segments;

            for (int i = 1; i <= Segments; i++)
            {
                double s = t * i;
                int x = (int)(start.X * Math.Pow((1 - s), 3) + firstAnchor.X * 3 * Math.Pow((1 - s), 2) * s + SecondAnchor.X * 3 * (1 - s) * Math.Pow(s, 2) + End.X * Math.Pow(s, 3));
                int y = (int)(start.Y * Math.Pow((1 - s), 3) + firstAnchor.Y * 3 * Math.Pow((1 - s), 2) * s + SecondAnchor.Y * 3 * (1 - s) * Math.Pow(s, 2) + End.Y * Math.Pow(s, 3));

                points.Add(new Point(x, y));
            }

            return points;
        }

        /// <summary>
        /// Builds the power-basis form of the curve's X polynomial minus x, so the root t from
        /// solve is where the curve reaches column x. It then evaluates Y at that t with the
        /// Bernstein form.
        /// </summary>
        static public double getLocation(int x, Point xPoint1, Point xAnchor1, Point xAnchor2, Point xPoint2)
        {
            double a = xPoint2.X - 3 * xAnchor2.X + 3 * xAnchor1.X - xPoint1.X;
            double b = 3 * xAnchor2.X - 6 * xAnchor1.X + 3 * xPoint1.X;
            double c = 3 * xAnchor1.X - 3 * xPoint1.X;
            double d = xPoint1.X - (double)x;

            double t = solve(a, b, c, d);

            return xPoint1.Y * Math.Pow((1 - t), 3) + xAnchor1.Y * 3 * Math.Pow((1 - t), 2) * t + xAnchor2.Y * 3 * (1 - t) * Math.Pow(t, 2) + xPoint2.Y * Math.Pow(t, 3);
        }

        static private double solve(double a, double b, double c, double d)
        {
            // Divides through by a so the cubic branches can treat the polynomial as monic.
            if (a != 0)
            {
                b /= a;
                c /= a;
                d /= a;
                a /= a;
            }

            //Nullpolynom
            if (a == 0 && b == 0 && c == 0 && d == 0)
            {
                Console.WriteLine("SOLVE: Nullpolynom");
                return 1;
            }

            //Linearpolynom
            if (a == 0 && b == 0 && c != 0)
            {
                Console.WriteLine("SOLVE: Linearpolynom");
                return -d / c;
            }

            //quadratisches polynom
            if (a == 0)
            {
                // Here b, c and d are the t², t and constant coefficients. With two roots it
                // returns one in [0,1], otherwise -1; with no real root it returns
                // -1.
                Console.WriteLine("SOLVE: Quadratisches Polynom");
                double D = c * c - 4 * b * d;
                if (D < 0)
                {
                    return -1;
                }
                else if (D == 0)
                {
                    return -c / (2 * b);
                }
                else if (D > 0)
                {
                    double x1 = (-c + Math.Sqrt(D)) / (2 * b);
                    double x2 = (-c - Math.Sqrt(D)) / (2 * b);

                    if (x1 >= 0 && x1 <= 1)
                        return x1;

                    if (x2 >= 0 && x2 <= 1)
                        return x2;

                    return -1;
                }

            }


            //Cardan
            Console.WriteLine("SOLVE: Cardan");

            // With a now 1, Q and R are the p and q of the depressed cubic, and D_ is its
            // discriminant; D_ <= 0 means three real roots.
            double Q = (3 * a * c - b * b) / (3 * a * a);
            double R = (2 * b * b * b - 9 * a * b * c + 27 * a * a * d) / (27 * a * a * a);

            double D_ = Math.Pow(R / 2, 2) + Math.Pow(Q / 3, 3);

            if (D_ <= 0)
            {
                //Vieta
                double PI = 3.1415927;
                // D_ <= 0 implies Q <= 0, so r is real, and when r is not 0, -R / (2r) lies in
                // [-1, 1] for Acos.
                double r = Math.Sqrt(-1 * Math.Pow(Q / 3, 3));
                double fi = Math.Acos(-R / (2 * r));

                double t1 = 2 * Math.Pow(r, 1.0 / 3.0) * Math.Cos(fi / 3.0 + 2 * PI / 3.0) - b / 3;
                double t2 = -2 * Math.Pow(r, 1.0 / 3.0) * Math.Cos(fi / 3.0 + PI / 3.0) - b / 3;
                double t3 = 2 * Math.Pow(r, 1.0 / 3.0) * Math.Cos(fi / 3.0) - b / 3;

                // Ten Newton steps on the monic cubic refine the trigonometric roots.
                for (int i = 0; i < 10; i++)
                {
                    t1 = t1 - (Math.Pow(t1, 3) + b * Math.Pow(t1, 2) + c * t1 + d) / (3 * Math.Pow(t1, 2) + 2 * b * t1 + c);
                    t2 = t2 - (Math.Pow(t2, 3) + b * Math.Pow(t2, 2) + c * t2 + d) / (3 * Math.Pow(t2, 2) + 2 * b * t2 + c);
                    t3 = t3 - (Math.Pow(t3, 3) + b * Math.Pow(t3, 2) + c * t3 + d) / (3 * Math.Pow(t3, 2) + 2 * b * t3 + c);
                }

                // A root is returned only if it lies in [0,1] and is more than 0.000009 from both
                // others; if none passes, -1 is returned below.
                if (t1 >= 0 && t1 <= 1
                    && Math.Abs(t1 - t2) > 0.000009
                    && Math.Abs(t1 - t3) > 0.000009)
                    return t1;
                if (t2 >= 0 && t2 <= 1
                    && Math.Abs(t2 - t1) > 0.000009
                    && Math.Abs(t2 - t3) > 0.000009)
                    return t2;
                if (t3 >= 0 && t3 <= 1
                    && Math.Abs(t3 - t2) > 0.000009
                    && Math.Abs(t3 - t1) > 0.000009)
                    return t3;
            }

            if (D_ > 0)
            {
                // Math.Pow cannot take a cube root of a negative number, so the root of the
                // absolute value is taken and the sign restored.
                double l = -R / 2 + Math.Sqrt(D_);
                double fi = Math.Pow(Math.Abs(l), (1.0 / 3.0));
                if (l < 0) fi = 0 - fi;

                double k = -R / 2 - Math.Sqrt(D_);
                double psi = Math.Pow(Math.Abs(k), 1.0 / 3.0);
                if (k < 0) psi = 0 - psi;

                // The single real root is refined by 20 Newton steps and returned without a [0,1]
                // check.
                double time = fi + psi - b / 3;

                for (int i = 0; i < 20; i++)
                {
                    time = time - (Math.Pow(time, 3) + b * Math.Pow(time, 2) + c * time + d) / (3 * Math.Pow(time, 2) + 2 * b * time + c);
                }

                return time;
            }
            return -1;
        }

        /// <summary>
        /// Gives one point per pixel column, |dx| of them, starting at first.X and running right,
        /// with Y truncated. (0,0) to (4,2) gives (0,0), (1,0), (2,1) and (3,1), without second
        /// itself. Equal X values give an empty array.
        /// </summary>
        static public Point[] CalcLinePoints(Point first, Point second)
        {
            double xDiffe = second.X - first.X;
            double yDiffe = second.Y - first.Y;

            double gradient = (yDiffe / xDiffe);
            double y = first.Y - gradient * first.X;

            Point[] points = new Point[(int)Math.Abs(xDiffe)];

            int counter = 0;
            for (int i = first.X; i < first.X + Math.Abs(xDiffe); i++)
            {
                double tempY = gradient * i + y;

                int calced_y = (int)tempY;

                points[counter] = new Point(i, calced_y);
                counter++;
            }

            return points;
        }

        /// <summary>
        /// Requires equal length and the same runtime array type, then compares elements with
        /// Equals; a null element in array1 throws NullReferenceException.
        /// </summary>
        static public bool ArrayCompare(object[] array1, object[] array2)
        {
            if (array1.Length != array2.Length || !array1.GetType().Equals(array2.GetType()))
                return false;

            for (int i = 0; i < array1.Length; i++)
            {
                if (!array1[i].Equals(array2[i]))
                    return false;
            }

            return true;
        }
    }
}
