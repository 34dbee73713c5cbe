/*
 * Holds eight named double values plus a total, and checks whether all of them fall within fixed
 * ranges.
 */
namespace PCComm.Models
{
    public class KA1Reading
    {
        public double TKA { get; set; }
        public double TOA { get; set; }
        public double TMH { get; set; }
        public double TKA1 { get; set; }
        public double TOA1 { get; set; }
        public double TONI1 { get; set; }
        public double TONI2 { get; set; }
        public double TONI3 { get; set; }
        /// <summary>
        /// Unlike the other values, this one can be set only from within the same assembly.
        /// </summary>
        public double UTotal { get; internal set; }

        /// <summary>
        /// True only when every value lies in its closed range: TKA and TKA1 in 0–80, TMH in 0–90,
        /// and the other five in 0–40. UTotal has only an upper bound of 100000, so a negative
        /// total still passes. A NaN in any field makes its comparison false, so the check fails.
        /// </summary>
        public bool IsValid()
        {
            return (
                (TKA >= 0 && TKA <= 80)
                && (TOA >= 0 && TOA <= 40)
                && (TMH >= 0 && TMH <= 90)

                && (TKA1 >= 0 && TKA1 <= 80)
                && (TOA1 >= 0 && TOA1 <= 40)
                && (TONI1 >= 0 && TONI1 <= 40)
                && (TONI2 >= 0 && TONI2 <= 40)
                && (TONI3 >= 0 && TONI3 <= 40)
                && UTotal <= 100000
                );
        }
    }
}
