/*
 * Converts between Ixvivan CSV column kinds and their header texts. ToString returns the member
 * name with each underscore written as a dot; for example, IPE_Origin_X gives "IPE.Origin.X" and
 * InspectionTask stays "InspectionTask". FromString reverses this by searching the whole value
 * range. IxvivanColumnManager uses the numeric values directly as column indices, so a value's
 * number is also its default column position.
 */
namespace SYBETRO.IO.Common
{
    /// <summary>
    /// Used only as a holder for the enum and the static conversion methods; nothing here needs an
    /// instance.
    /// </summary>
    public class EIxvivanColumn
    {
        /// <summary>
        /// Values run 0 to Count - 1 without gaps; FromString and IxvivanColumnManager loop over
        /// that range, so a new column needs the next number, a ToString case, and Count raised by
        /// one.
        /// </summary>
        public enum TYPE
        {
            /// <summary>
            /// Outside the 0..Count-1 range, so neither FromString's loop nor IxvivanColumnManager
            /// ever produces a definition for it. FromString returns it when nothing matches.
            /// </summary>
            None = -1,
            /// <summary>
            /// Because these numbers become column indices, renumbering a value moves that column
            /// in every layout built from the definitions.
            /// </summary>
            InspectionTask = 0,
            InspectionPlan = 1,
            PartSingle = 2,
            IPE_Name = 3,
            IPE_Use_Symmetry = 4,
            IPE_TYPE = 5,
            IPE_Origin_X = 6,
            IPE_Origin_Y = 7,
            IPE_Origin_Z = 8,
            IPE_MainAxis_X = 9,
            IPE_MainAxis_Y = 10,
            IPE_MainAxis_Z = 11,
            IPE_AdditionalAxis_1 = 12,
            IPE_AdditionalAxis_2 = 13,
            IPE_AdditionalAxis_3 = 14,
            IPE_AdditionalAxis_4 = 15,
            IPE_AdditionalAxis_5 = 16,
            IPE_AdditionalAxis_6 = 17,
            IPE_AdditionalAxis_7 = 18,
            IPE_AdditionalAxis_8 = 19,
            IPE_AdditionalAxis_9 = 20,
            IPE_Characteristic_1 = 21,
            IPE_Characteristic_2 = 22,
            IPE_Characteristic_3 = 23,
            IPE_Characteristic_4 = 24,
            IPE_Characteristic_5 = 25,
            IPE_Characteristic_6 = 26,
            IPE_Characteristic_7 = 27,
            /// <summary>
            /// The tolerance limits come in lower/upper pairs, with each lower limit on an even
            /// value and its upper limit on the next odd value. For example, X uses 28 and 29, and
            /// characteristic 6 uses 44 and 45.
            /// </summary>
            TolAxisPosX_LowerToleranceValue = 28,
            TolAxisPosX_UpperToleranceValue = 29,
            TolAxisPosY_LowerToleranceValue = 30,
            TolAxisPosY_UpperToleranceValue = 31,
            TolAxisPosZ_LowerToleranceValue = 32,
            TolAxisPosZ_UpperToleranceValue = 33,
            TolCharacteristic1_LowerToleranceValue = 34,
            TolCharacteristic1_UpperToleranceValue = 35,
            TolCharacteristic2_LowerToleranceValue = 36,
            TolCharacteristic2_UpperToleranceValue = 37,
            TolCharacteristic3_LowerToleranceValue = 38,
            TolCharacteristic3_UpperToleranceValue = 39,
            TolCharacteristic4_LowerToleranceValue = 40,
            TolCharacteristic4_UpperToleranceValue = 41,
            TolCharacteristic5_LowerToleranceValue = 42,
            TolCharacteristic5_UpperToleranceValue = 43,
            TolCharacteristic6_LowerToleranceValue = 44,
            TolCharacteristic6_UpperToleranceValue = 45,
            IPEGroup_Function_FunctionalMeasure_Description = 46,
            IPEGroup_Function_CPK = 47,
            IPEGroup_Function_BodyInWhite = 48,
            IPEGroup_Function_Alignment = 49,
            IPEGroup_Function_Inline = 50,
            IPEGroup_Function_ProductionRun = 51,
            IPEGroup_Function_Bereich = 52,
            IPE_TouchDirection = 53,
            QC_GeoObjectDetail = 54,
            IPE_MaterialThickness = 55,
            IPE_MoveByMaterialThickness = 56,
            IPE_Comment_Text = 57,
            InspectionPlan_Template = 58,
            InspectionOrder = 59,
            InspectionGroup = 60,
            Production_Device = 61,
            Production_State = 62,
            Component_Variant = 63,
            InspectionResource = 64,
            InspectionTyp = 65,
            InspectionComment = 66,
            QC_DeviationPos_X = 67,
            QC_DeviationPos_Y = 68,
            QC_DeviationPos_Z = 69,
            QC_DeviationCharacteristic_1 = 70,
            QC_DeviationCharacteristic_2 = 71,
            QC_DeviationCharacteristic_3 = 72,
            QC_DeviationCharacteristic_4 = 73,
            QC_DeviationCharacteristic_5 = 74,
            QC_DeviationCharacteristic_6 = 75,
            CalculationNominalElement_Operand1 = 76,
            CalculationNominalElement_Operand2 = 77,
            CalculationActualElement_Detection1 = 78,
            CalculationActualElement_Detection2 = 79,
            QC_Tolerance_Description = 80,
            Component_ID = 81,
            History_DateTime = 82,
            InspectionCategories = 83,

            /// <summary>
            /// Count is a loop bound, not a column. ToString(Count) falls through to the default
            /// branch and returns "None".
            /// </summary>
            Count = 84
        }

        #region Static Functions

        /// <summary>
        /// This is a static helper with a parameter, so it does not override or replace
        /// object.ToString. Any value without a case, including None, Count and any other int cast
        /// to TYPE, returns "None".
        /// </summary>
        public static string ToString(EIxvivanColumn.TYPE t)
        {
            switch (t)
            {
                // The order of the cases has no effect because the switch selects by value.
                case EIxvivanColumn.TYPE.InspectionTask: return "InspectionTask";
                case EIxvivanColumn.TYPE.InspectionPlan: return "InspectionPlan";
                case EIxvivanColumn.TYPE.PartSingle: return "PartSingle";
                case EIxvivanColumn.TYPE.IPE_Name: return "IPE.Name";
                case EIxvivanColumn.TYPE.IPE_Use_Symmetry: return "IPE.Use.Symmetry";
                case EIxvivanColumn.TYPE.IPE_TYPE: return "IPE.TYPE";
                case EIxvivanColumn.TYPE.IPE_Origin_X: return "IPE.Origin.X";
                case EIxvivanColumn.TYPE.IPE_Origin_Y: return "IPE.Origin.Y";
                case EIxvivanColumn.TYPE.IPE_Origin_Z: return "IPE.Origin.Z";
                case EIxvivanColumn.TYPE.IPE_MainAxis_X: return "IPE.MainAxis.X";
                case EIxvivanColumn.TYPE.IPE_MainAxis_Y: return "IPE.MainAxis.Y";
                case EIxvivanColumn.TYPE.IPE_MainAxis_Z: return "IPE.MainAxis.Z";
                case EIxvivanColumn.TYPE.IPE_AdditionalAxis_1: return "IPE.AdditionalAxis.1";
                case EIxvivanColumn.TYPE.IPE_AdditionalAxis_2: return "IPE.AdditionalAxis.2";
                case EIxvivanColumn.TYPE.IPE_AdditionalAxis_3: return "IPE.AdditionalAxis.3";
                case EIxvivanColumn.TYPE.IPE_AdditionalAxis_4: return "IPE.AdditionalAxis.4";
                case EIxvivanColumn.TYPE.IPE_AdditionalAxis_5: return "IPE.AdditionalAxis.5";
                case EIxvivanColumn.TYPE.IPE_AdditionalAxis_6: return "IPE.AdditionalAxis.6";
                case EIxvivanColumn.TYPE.IPE_AdditionalAxis_7: return "IPE.AdditionalAxis.7";
                case EIxvivanColumn.TYPE.IPE_AdditionalAxis_8: return "IPE.AdditionalAxis.8";
                case EIxvivanColumn.TYPE.IPE_AdditionalAxis_9: return "IPE.AdditionalAxis.9";
                case EIxvivanColumn.TYPE.IPE_Characteristic_1: return "IPE.Characteristic.1";
                case EIxvivanColumn.TYPE.IPE_Characteristic_2: return "IPE.Characteristic.2";
                case EIxvivanColumn.TYPE.IPE_Characteristic_3: return "IPE.Characteristic.3";
                case EIxvivanColumn.TYPE.IPE_Characteristic_4: return "IPE.Characteristic.4";
                case EIxvivanColumn.TYPE.IPE_Characteristic_5: return "IPE.Characteristic.5";
                case EIxvivanColumn.TYPE.IPE_Characteristic_6: return "IPE.Characteristic.6";
                case EIxvivanColumn.TYPE.IPE_Characteristic_7: return "IPE.Characteristic.7";
                case EIxvivanColumn.TYPE.TolAxisPosX_LowerToleranceValue: return "TolAxisPosX.LowerToleranceValue";
                case EIxvivanColumn.TYPE.TolAxisPosX_UpperToleranceValue: return "TolAxisPosX.UpperToleranceValue";
                case EIxvivanColumn.TYPE.TolAxisPosY_LowerToleranceValue: return "TolAxisPosY.LowerToleranceValue";
                case EIxvivanColumn.TYPE.TolAxisPosY_UpperToleranceValue: return "TolAxisPosY.UpperToleranceValue";
                case EIxvivanColumn.TYPE.TolAxisPosZ_LowerToleranceValue: return "TolAxisPosZ.LowerToleranceValue";
                case EIxvivanColumn.TYPE.TolAxisPosZ_UpperToleranceValue: return "TolAxisPosZ.UpperToleranceValue";
                case EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue: return "TolCharacteristic1.LowerToleranceValue";
                case EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue: return "TolCharacteristic1.UpperToleranceValue";
                case EIxvivanColumn.TYPE.TolCharacteristic2_LowerToleranceValue: return "TolCharacteristic2.LowerToleranceValue";
                case EIxvivanColumn.TYPE.TolCharacteristic2_UpperToleranceValue: return "TolCharacteristic2.UpperToleranceValue";
                case EIxvivanColumn.TYPE.TolCharacteristic3_LowerToleranceValue: return "TolCharacteristic3.LowerToleranceValue";
                case EIxvivanColumn.TYPE.TolCharacteristic3_UpperToleranceValue: return "TolCharacteristic3.UpperToleranceValue";
                case EIxvivanColumn.TYPE.TolCharacteristic4_LowerToleranceValue: return "TolCharacteristic4.LowerToleranceValue";
                case EIxvivanColumn.TYPE.TolCharacteristic4_UpperToleranceValue: return "TolCharacteristic4.UpperToleranceValue";
                case EIxvivanColumn.TYPE.TolCharacteristic5_LowerToleranceValue: return "TolCharacteristic5.LowerToleranceValue";
                case EIxvivanColumn.TYPE.TolCharacteristic5_UpperToleranceValue: return "TolCharacteristic5.UpperToleranceValue";
                case EIxvivanColumn.TYPE.TolCharacteristic6_LowerToleranceValue: return "TolCharacteristic6.LowerToleranceValue";
                case EIxvivanColumn.TYPE.TolCharacteristic6_UpperToleranceValue: return "TolCharacteristic6.UpperToleranceValue";
                case EIxvivanColumn.TYPE.IPEGroup_Function_FunctionalMeasure_Description: return "IPEGroup.Function.FunctionalMeasure.Description";
                case EIxvivanColumn.TYPE.IPEGroup_Function_CPK: return "IPEGroup.Function.CPK";
                case EIxvivanColumn.TYPE.IPEGroup_Function_BodyInWhite: return "IPEGroup.Function.BodyInWhite";
                case EIxvivanColumn.TYPE.IPEGroup_Function_Alignment: return "IPEGroup.Function.Alignment";
                case EIxvivanColumn.TYPE.IPEGroup_Function_Inline: return "IPEGroup.Function.Inline";
                case EIxvivanColumn.TYPE.IPEGroup_Function_ProductionRun: return "IPEGroup.Function.ProductionRun";
                case EIxvivanColumn.TYPE.IPEGroup_Function_Bereich: return "IPEGroup.Function.Bereich";
                case EIxvivanColumn.TYPE.IPE_TouchDirection: return "IPE.TouchDirection";
                case EIxvivanColumn.TYPE.QC_GeoObjectDetail: return "QC.GeoObjectDetail";
                case EIxvivanColumn.TYPE.IPE_MaterialThickness: return "IPE.MaterialThickness";
                case EIxvivanColumn.TYPE.IPE_MoveByMaterialThickness: return "IPE.MoveByMaterialThickness";
                case EIxvivanColumn.TYPE.IPE_Comment_Text: return "IPE.Comment.Text";
                case EIxvivanColumn.TYPE.InspectionPlan_Template: return "InspectionPlan.Template";
                case EIxvivanColumn.TYPE.InspectionOrder: return "InspectionOrder";
                case EIxvivanColumn.TYPE.InspectionGroup: return "InspectionGroup";
                case EIxvivanColumn.TYPE.Production_Device: return "Production.Device";
                case EIxvivanColumn.TYPE.Production_State: return "Production.State";
                case EIxvivanColumn.TYPE.Component_Variant: return "Component.Variant";
                case EIxvivanColumn.TYPE.QC_DeviationPos_X: return "QC.DeviationPos.X";
                case EIxvivanColumn.TYPE.QC_DeviationPos_Y: return "QC.DeviationPos.Y";
                case EIxvivanColumn.TYPE.QC_DeviationPos_Z: return "QC.DeviationPos.Z";
                case EIxvivanColumn.TYPE.QC_DeviationCharacteristic_1: return "QC.DeviationCharacteristic.1";
                case EIxvivanColumn.TYPE.QC_DeviationCharacteristic_2: return "QC.DeviationCharacteristic.2";
                case EIxvivanColumn.TYPE.QC_DeviationCharacteristic_3: return "QC.DeviationCharacteristic.3";
                case EIxvivanColumn.TYPE.QC_DeviationCharacteristic_4: return "QC.DeviationCharacteristic.4";
                case EIxvivanColumn.TYPE.QC_DeviationCharacteristic_5: return "QC.DeviationCharacteristic.5";
                case EIxvivanColumn.TYPE.QC_DeviationCharacteristic_6: return "QC.DeviationCharacteristic.6";
                case EIxvivanColumn.TYPE.CalculationNominalElement_Operand1: return "CalculationNominalElement.Operand1";
                case EIxvivanColumn.TYPE.CalculationNominalElement_Operand2: return "CalculationNominalElement.Operand2";
                case EIxvivanColumn.TYPE.CalculationActualElement_Detection1: return "CalculationActualElement.Detection1";
                case EIxvivanColumn.TYPE.CalculationActualElement_Detection2: return "CalculationActualElement.Detection2";
                case EIxvivanColumn.TYPE.QC_Tolerance_Description: return "QC.Tolerance.Description";
                case EIxvivanColumn.TYPE.Component_ID: return "Component.ID";
                case EIxvivanColumn.TYPE.History_DateTime: return "History.DateTime";
                case EIxvivanColumn.TYPE.InspectionCategories: return "InspectionCategories";
                // These three values (64 to 66) are listed after higher ones, which changes
                // nothing. A value whose case is missing would still be looped over, but it would
                // map to "None" and could never be found by FromString.
                case EIxvivanColumn.TYPE.InspectionResource: return "InspectionResource";
                case EIxvivanColumn.TYPE.InspectionTyp: return "InspectionTyp";
                case EIxvivanColumn.TYPE.InspectionComment: return "InspectionComment";
                default: return "None";
            }
        }

        /// <summary>
        /// Calls ToString for each value from 0 upward, up to 84 times, and returns the first
        /// exact, case-sensitive match. For example, "IPE.Name" returns IPE_Name, while "ipe.name",
        /// "IPE_Name" or null return None.
        /// </summary>
        public static EIxvivanColumn.TYPE FromString(string str)
        {
            for (int i = 0; i < (int)EIxvivanColumn.TYPE.Count; i++)
            {
                if (ToString((EIxvivanColumn.TYPE)i) == str)
                    return (EIxvivanColumn.TYPE)i;
            }

            // "None" itself also ends here, because no value in the range maps to that text.
            return EIxvivanColumn.TYPE.None;
        }

        #endregion
    }
}
