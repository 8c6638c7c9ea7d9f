/*
 * Helpers registered under a ProgId for driving HYSYS objects: set a variable's TriggerSolve flag,
 * fetch a property vector's point value or curve coefficients from a fluid, and evaluate a
 * property array through a property package. Members that the local interfaces do not declare are
 * reached by late binding.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using HYSYS;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace HyExtn3
{
    [ProgId("UtilsHy3.UtilsHy3")]
    public class UtilsHy3
    {
        public void SetTriggSolve(ref object @var, ref bool bol)
        {
            // The cast throws InvalidCastException when var is not an InternalRealVariable;
            // TriggerSolve is set late-bound because the interface does not declare it.
            var ireal = (InternalRealVariable)@var;
            NewLateBinding.LateSet(ireal, null, "TriggerSolve", new object[] { bol }, null, null);
        }

        public RealFlexVariable getPropertyVector(ref _Fluid afluid, ref string HYpetroPropName, ref bool isFluid, ref short compPosition)
        {
            var propertyVector = (PropertyVector)((PropertyVectors)NewLateBinding.LateGet(afluid, null, "PropertyVectors", new object[0], null, null, null)).Add(HYpetroPropName, Missing.Value);
            RealFlexVariable result;
            if (!isFluid)
            {
                result = propertyVector.PointProperty;
            }
            else
            {
                var curveProperty = (CurveProperty)propertyVector.GenericPropertyCollection[compPosition];
                result = curveProperty.Coefficients;
            }
            return result;
        }

        public object COMThermoPropertyCalculation(ref object HyPropPackage, ref double T, ref double p, ref object moleFraction, int PhaseTypeModelEnum, ref string COMThermoPropName)
        {
            object result;
            try
            {
                var propPackage = (COMPropPkg)HyPropPackage;
                PhaseType_enum phaseType;
                // Only 4 selects the vapour phase; every other value, for example 0 or 1, falls
                // through to ptLiquidPhase.
                if (PhaseTypeModelEnum == 4)
                {
                    phaseType = PhaseType_enum.ptVapourPhase;
                }
                else
                {
                    phaseType = PhaseType_enum.ptLiquidPhase;
                }
                result = propPackage.PropertyArrayCalculation(T, p, moleFraction, phaseType, COMThermoPropName);
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

    }
}
