/*
 * Serves as the base for converters of calculated IPE elements. The constructor registers a
 * CalculationMap that ties the converter to one operation string. Reading from a PW object marks
 * the IPE as calculated and gives it a single Calculation_NominalElement that carries that
 * operation. Writing to PW only checks the IPE's calculation list and logs warnings or an error.
 * The map has no inspected mapping, and its inspected methods throw NotSupportedException.
 */
using System;
using System.Linq;

using SYBETRO.PW.PWObjects;

namespace SYBETRO.IO.IppDms
{
   public abstract class DmsCalculatedElementConverter<TIpeObject, TInspectedIpeObject, TPwObject>
      : DmsSingleConverter<TIpeObject, TInspectedIpeObject, TPwObject>
      where TIpeObject : IPE_Single, new()
      where TInspectedIpeObject : Inspected_IPE_Single, new()
      where TPwObject : PwObjectBase, new()
   {
      /// <summary>
      /// The operation string is the one every IPE exported by this converter carries, and the one
      /// expected back when an IPE is written to PW.
      /// </summary>
      protected DmsCalculatedElementConverter(string operation)
      {
         PropertyMaps.Add(new CalculationMap(operation));
      }

      private class CalculationMap : IDmsPropertyMap
      {
         private static readonly SYBETRO.Tools.LoggingSystem.DLog.Logger Log = SYBETRO.Tools.LoggingSystem.DLog.LogManager.GetCurrentClassLogger();

         private readonly string _operation;

         public CalculationMap(string operation)
         {
            _operation = operation;
         }

         /// <inheritdoc/>
         public void WriteToPwInspected(TPwObject pwObject, TIpeObject ipeObject, TInspectedIpeObject inspectedIpeObject)
         {
            throw new NotSupportedException();
         }

         /// <summary>
         /// Returning false goes with both inspected methods throwing NotSupportedException.
         /// </summary>
         public bool HasInspectedMapping
         {
            get { return false; }
         }

         public bool HasIpeToPwMapping
         {
            get { return true; }
         }

         public void ReadFromPw(TPwObject pwObject, TIpeObject ipeObject)
         {
            ipeObject.CalculatedElement = true;
            Calculation_NominalElement calc = new Calculation_NominalElement() { Operation = _operation };

            // Any existing array is replaced by exactly one element, so an exported IPE always has
            // a Calculation_NominalElement array of length 1.
            ipeObject.Calculation_NominalElement = new[] { calc };
         }

         public void ReadFromPwInspected(TPwObject pwObject, TIpeObject ipeObject, TInspectedIpeObject inspectedIpeObject)
         {
            throw new NotSupportedException();
         }

         /// <summary>
         /// Nothing is written to pwObject here; only the IPE is checked. A null or empty array
         /// logs an error, more than one element logs a warning, and a first operation that differs
         /// from _operation logs another warning.
         /// </summary>
         public void WriteToPw(TPwObject pwObject, TIpeObject ipeObject)
         {
            if (ipeObject.Calculation_NominalElement != null && ipeObject.Calculation_NominalElement.Length > 0)
            {
               if (ipeObject.Calculation_NominalElement.Length > 1)
                  Log.Warn("The IPE '" + ipeObject.name + "' defines more than one Calculation_NominalElement! Only the first Calculation_NominalElement will be used!");

               string operation = ipeObject.Calculation_NominalElement.First().Operation;

               if (operation != _operation)
                  Log.Warn("The Operation defined by the IPE '" + ipeObject.name + "' is not supported! Defined by InspectionPlan:" + operation + ", required:" + _operation + "! Instead the required operation will be used!");
            }
            else
               Log.Error("The IPE '" + ipeObject.name + "' must have one Calculation_NominalElement!");
         }
      }

   }
}
