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
            var ireal = (InternalRealVariable)@var;
            NewLateBinding.LateSet(ireal, null, "TriggerSolve", new object[] { bol }, null, null);
        }

        public RealFlexVariable getPropertyVector(ref _Fluid afluid, ref string HYpetroPropName, ref bool isFluid, ref short compPosition)
        {
            object obj = ((PropertyVectors)NewLateBinding.LateGet(afluid, null, "PropertyVectors", new object[0], null, null, null)).Add(HYpetroPropName, Missing.Value);
            var propertyVector = (PropertyVector)obj;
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
                object testdeea;
                if (PhaseTypeModelEnum == 4)
                {
                    testdeea = PhaseType_enum.ptVapourPhase;
                }
                else
                {
                    testdeea = PhaseType_enum.ptLiquidPhase;
                }
                var phaseType = (PhaseType_enum)Conversions.ToInteger(testdeea);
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
