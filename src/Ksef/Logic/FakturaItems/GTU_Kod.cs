/*
 * Lists the thirteen GTU codes a row may be tagged with.
 */
namespace KSeF.Logic.FakturaItems
{
    public enum GTU_Kod
    {
        /// <summary>
        /// Values run 0 to 12 in code order, which the converter's numeric cast depends on.
        /// </summary>
        GTU_01 = 0,
        GTU_02 = 1,
        GTU_03 = 2,
        GTU_04 = 3,
        GTU_05 = 4,
        GTU_06 = 5,
        GTU_07 = 6,
        GTU_08 = 7,
        GTU_09 = 8,
        GTU_10 = 9,
        GTU_11 = 10,
        GTU_12 = 11,
        GTU_13 = 12,
    }
}
