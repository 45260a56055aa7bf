#region Namespaces
using Autodesk.Revit.DB;
#endregion
namespace LanvoDex.Revit.Extentions.Calculate.Heating
{
    /// <summary>
    /// Информация о радиаторе
    /// </summary>
    public class RadiatorSymbolInfo
    {
        /// <summary>
        /// Типоразмер радиатора
        /// </summary>
        public FamilySymbol symbol;
        /// <summary>
        /// Теплоотдача секции радиатора
        /// </summary>
        public double Power;
        /// <summary>
        /// Длина секции радиатора
        /// </summary>
        public double Length;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="symbol">Типоразмер радиатора</param>
        /// <param name="Power">Теплоотдача секции радиатора</param>
        /// <param name="Length">Длина секции радиатора</param>
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            // No value is checked here. The fields stay public and can be changed after
            // construction.
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Throws NullReferenceException when symbol is null, because the constructor accepts
            // null. Power and Length are formatted with the current culture, so the decimal
            // separator can be a comma, as in "Power=1,5".
            return "symbolId=" + symbol.Id.ToString()
                + ";Power=" + Power.ToString()
                + ";Length=" + Length.ToString();
        }
    }
}
