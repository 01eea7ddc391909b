/*
 * Row shape for the results grid: eight string properties that become its eight columns and the
 * names used to filter and sort.
 */
namespace DentalNationalInsurancePlan
{
    public class DenipDataModel
    {
        public string Grant { get; set; }
        public string Ait { get; set; }
        public string BevaUpt11 { get; set; }
        public string Upt12 { get; set; }
        public string Upt13 { get; set; }
        public string Upt21 { get; set; }
        public string Upt22 { get; set; }
        public string Upt23 { get; set; }
    }
}
