/*
 * Defines the XML data contracts for QSAR training and test sets and the chemicals in them, and
 * turns one deserialized chemical into API records. Both set types carry free-text descriptive
 * fields plus a ChemicalSet list of chemicals. Each chemical holds names, a CAS string, SMILES, a
 * list of descriptor entries and one endpoint entry. ToApiChemicalWithData expands a chemical
 * whose entries hold several values into one ChemicalWithData for each combination of values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using JetBrains.Annotations;
using RENDALOR.Tools.IDNumbers;
using Toolbox.Docking.Api.Chemical;
using Toolbox.Docking.Api.Data;

namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{
    /// <summary>
    /// Serialized as a ChemicalSet element whose items are Chemical elements, with no XML
    /// namespace.
    /// </summary>
    [CollectionDataContract(Name = "ChemicalSet", ItemName = "Chemical", Namespace = "")]
    [UsedImplicitly]
    public class QsarSetSerializable : List<QsarChemicalSerializable>
    {
    }

    [DataContract(Name = "TrainingSet", Namespace = "")]
    [UsedImplicitly]
    public class QsarTrainingSetSerializable : IQsarChemicalSetSerializable
    {
        /// <summary>
        /// Members with EmitDefaultValue false are left out of the XML when null. Order fixes the
        /// element sequence that DataContractSerializer writes and expects on read.
        /// </summary>
        [DataMember(Order = 0, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string Availability { get; set; }

        [DataMember(Order = 1, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string Information { get; set; }

        [DataMember(Order = 2, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string DescriptorsDataDescription { get; set; }

        [DataMember(Order = 3, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string ResponseDataDescription { get; set; }

        [DataMember(Order = 4, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string OtherInfo { get; set; }

        [DataMember(Order = 5, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string DataPreprocessing { get; set; }

        [DataMember(Order = 6, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string GoodnessOfFit { get; set; }

        [DataMember(Order = 7, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string LeaveOneOutCrossValidation { get; set; }

        [DataMember(Order = 8, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string LeaveManyOutCrossValidation { get; set; }

        [DataMember(Order = 9, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string YScrambling { get; set; }

        [DataMember(Order = 10, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string Bootstrap { get; set; }

        [DataMember(Order = 11, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string Other { get; set; }

        /// <summary>
        /// Unlike the text fields, ChemicalSet has no EmitDefaultValue setting, so it is written
        /// even when null.
        /// </summary>
        [DataMember(Order = 12)]
        [UsedImplicitly]
        public QsarSetSerializable ChemicalSet { get; set; }

        [DataMember(Order = 13, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string FileSource { get; set; }

    }

    /// <summary>
    /// Shares the first five text fields with the training set, then has its own validation text
    /// fields, the chemicals and the file source.
    /// </summary>
    [DataContract(Name = "TestSet", Namespace = "")]
    [UsedImplicitly]
    public class QsarTestSetSerializable : IQsarChemicalSetSerializable
    {
        [DataMember(Order = 0, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string Availability { get; set; }

        [DataMember(Order = 1, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string Information { get; set; }

        [DataMember(Order = 2, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string DescriptorsDataDescription { get; set; }

        [DataMember(Order = 3, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string ResponseDataDescription { get; set; }

        [DataMember(Order = 4, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string OtherInfo { get; set; }

        [DataMember(Order = 5, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string Design { get; set; }

        [DataMember(Order = 6, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string Statistic { get; set; }

        [DataMember(Order = 7, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string Assessment { get; set; }

        [DataMember(Order = 8, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string Comments { get; set; }

        [DataMember(Order = 9)]
        [UsedImplicitly]
        public QsarSetSerializable ChemicalSet { get; set; }

        [DataMember(Order = 10, EmitDefaultValue = false)]
        [UsedImplicitly]
        public string FileSource { get; set; }

    }

    [DataContract(Name = "Chemical", Namespace = "")]
    [UsedImplicitly]
    public class QsarChemicalSerializable
    {
        /// <summary>
        /// Some XML names differ from the property names: for example, CalculatorsData is read and
        /// written as DescriptorsData.
        /// </summary>
        [DataMember(Name = "Names", Order = 0)]
        public QsarChemicalNamesListSerializable ChemNames { get; set; }

        [DataMember(Name = "Cas", Order = 1)]
        [UsedImplicitly]
        public string Cas { get; set; }

        [DataMember(Name = "Smiles", Order = 2)]
        [UsedImplicitly]
        public string Smiles { get; set; }

        [DataMember(Name = "DescriptorsData", Order = 3)]
        [UsedImplicitly]
        public QsarDescriptorListSerializable CalculatorsData { get; set; }

        [DataMember(Name = "EndpointData", Order = 4)]
        [UsedImplicitly]
        public QsarDescriptorSerializable EndpointData { get; set; }


        /// <summary>
        /// Returns one record per combination of values, counting like an odometer. Index 0 is the
        /// endpoint list, indices 1 to n are the descriptor lists, and the last descriptor changes
        /// fastest. Example: an endpoint with 2 values and one descriptor with 3 values gives 6
        /// records, in the order (e0,d0), (e0,d1), (e0,d2), (e1,d0), (e1,d1), (e1,d2).
        /// </summary>
        public IEnumerable<ChemicalWithData> ToApiChemicalWithData()
        {
            var res = new List<ChemicalWithData>();
            // Dashes are removed before parsing. A CAS string that does not parse gives the number
            // 0 rather than an error.
            var casStr = Cas.Replace("-", string.Empty);
            if (!CasNumber.TryParse(casStr, out var cas))
                 cas = 0;

            var datasLists = new List<List<SerializableScalarData>>()
            {
                EndpointData.DataList.ToList()
            };
            datasLists.AddRange(CalculatorsData.Select(cd => cd.DataList.ToList()));

            // One position per list, with the extra slot for the endpoint at index 0.
            var currentPos = new int[CalculatorsData.Count + 1];
            for (var i = 0; i < currentPos.GetLength(0); i++)
                currentPos[i] = 0;
            var currentIndex = currentPos.GetLength(0) - 1;
            do
            {
                // An empty endpoint list gives a null endpoint instead of indexing past the end.
                var endpointDescribedData = datasLists[0].Count > 0 ? new TbDescribedData(new TbData(datasLists[0][currentPos[0]].ToTbScalarData()), null) : null;
                var calculatorsDescribedDatas = new List<TbDescribedData>();
                for (var i = 0; i < CalculatorsData.Count; i++)
                {
                    var calcDatas = datasLists[i + 1];
                    // A descriptor list with no values is left out of the record, so the array can
                    // hold fewer entries than there are descriptors.
                    if (calcDatas.Count > currentPos[i + 1])
                    {
                        var calcData = calcDatas[currentPos[i + 1]];
                        calculatorsDescribedDatas.Add(new TbDescribedData(new TbData(calcData.ToTbScalarData()), null));
                    }
                }

                res.Add(new ChemicalWithData(cas, ChemNames, Smiles, calculatorsDescribedDatas.ToArray(), endpointDescribedData));
                while (true)
                {
                    var increaseHigherLevel = false;
                    // Advances the current digit. On overflow it moves to the next lower index,
                    // resets every higher position to 0 and repeats, so an empty list counts as
                    // one slot and the loop still ends.
                    currentPos[currentIndex]++;
                    if (currentPos[currentIndex] >= datasLists[currentIndex].Count)
                    {
                        increaseHigherLevel = true;
                        currentIndex--;
                        for (var ind = currentIndex + 1; ind < datasLists.Count; ind++)
                        {
                            currentPos[ind] = 0;
                        }
                    }
                    // Stops once a digit is advanced without overflow. It also stops when the
                    // endpoint position itself overflows, which leaves currentIndex at -1 and ends
                    // the outer loop.
                    if (!increaseHigherLevel || currentIndex < 0)
                        break;
                }

                // After a successful advance, counting resumes from the fastest-changing list.
                if (currentIndex >= 0)
                    currentIndex = currentPos.GetLength(0) - 1;
            } while (currentIndex >= 0);


            return res;
        }


    }
    /// <summary>
    /// Each name is written as a Name element, with no XML namespace.
    /// </summary>
    [CollectionDataContract(ItemName = "Name", Namespace = "")]
    [UsedImplicitly]
    public class QsarChemicalNamesListSerializable : List<string>
    {
        public QsarChemicalNamesListSerializable(){}

        public QsarChemicalNamesListSerializable(IEnumerable<string> names) : base(names)
        {
            
        }
    }
    [CollectionDataContract(Namespace = "")]
    [UsedImplicitly]
    public class QsarDescriptorListSerializable : List<QsarDescriptorSerializable>
    {
    }
}
