/*
 * Lets a serializable type expose its QSAR chemical set for reading and replacement.
 */
namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{
    public interface IQsarChemicalSetSerializable
    {
        QsarSetSerializable ChemicalSet { get;set; }
    }
}
