// A plain stand-in for Aspen HYSYS, the host that owns the objects HyExtn3 is called with. HYSYS is not
// on these machines and is not rebuilt: this file holds only the members that HyExtn3's calls reach.
// Each object is made at run time by DispatchProxy over HyExtn3's own HYSYS interface, so the library's
// casts and late-bound calls reach the public members of the stand-in class below it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace HysysStandIn
{
    public abstract class HysysObject : DispatchProxy
    {
        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            try
            {
                return GetType().BaseType.GetMethod(targetMethod.Name).Invoke(this, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        protected static T Make<T>(string interfaceName) where T : HysysObject
        {
            return (T)DispatchProxy.Create(Type.GetType("HYSYS." + interfaceName + ", HyExtn3", true), typeof(T));
        }
    }

    public class Fluid : HysysObject
    {
        public string name { get; set; }
        public PropertyVectors PropertyVectors { get; private set; }

        public static Fluid Create(string name, params string[] components)
        {
            var fluid = Make<Fluid>("_Fluid");
            fluid.name = name;
            fluid.PropertyVectors = Make<PropertyVectors>("PropertyVectors");
            fluid.PropertyVectors.components = components;
            return fluid;
        }
    }

    public class PropertyVectors : HysysObject
    {
        internal string[] components;
        private readonly Dictionary<string, PropertyVector> vectors = new Dictionary<string, PropertyVector>();

        public object this[object index] => vectors[(string)index];

        public object Add(object name, object Type = null)
        {
            var key = (string)name;
            if (!vectors.ContainsKey(key))
            {
                var vector = Make<PropertyVector>("PropertyVector");
                vector.name = key;
                vector.PointProperty = RealFlexVariable.Create();
                vector.GenericPropertyCollection = Make<GenericPropertyCollection>("GenericPropertyCollection");
                vector.GenericPropertyCollection.curves = components.Select(CurveProperty.Create).ToList();
                vectors[key] = vector;
            }
            return vectors[key];
        }
    }

    public class PropertyVector : HysysObject
    {
        public string name { get; set; }
        public RealFlexVariable PointProperty { get; internal set; }
        public GenericPropertyCollection GenericPropertyCollection { get; internal set; }
    }

    public class GenericPropertyCollection : HysysObject
    {
        internal List<CurveProperty> curves;

        public object this[object index] => curves[Convert.ToInt32(index)];
    }

    public class CurveProperty : HysysObject
    {
        public string name { get; set; }
        public RealFlexVariable Coefficients { get; private set; }

        internal static CurveProperty Create(string component)
        {
            var curve = Make<CurveProperty>("CurveProperty");
            curve.name = component;
            curve.Coefficients = RealFlexVariable.Create();
            return curve;
        }
    }

    public class RealFlexVariable : HysysObject
    {
        public object Values { get; set; }

        internal static RealFlexVariable Create()
        {
            return Make<RealFlexVariable>("RealFlexVariable");
        }
    }

    // An ideal property package: Antoine constants per component, log10(Psat / kPa) = A - B / (T / K + C).
    public class COMPropPkg : HysysObject
    {
        public string name { get; set; }
        private double[][] antoine;

        public static COMPropPkg Create(string name, params double[][] antoine)
        {
            var package = Make<COMPropPkg>("COMPropPkg");
            package.name = name;
            package.antoine = antoine;
            return package;
        }

        // Phase arrives as HyExtn3's PhaseType_enum: ptVapourPhase is 0, ptLiquidPhase 1.
        public object PropertyArrayCalculation(double temp, double pres, object moleFrac, int Phase, string propName)
        {
            if (propName != "Fugacity")
            {
                throw new COMException("Unknown property: " + propName);
            }
            var x = (double[])moleFrac;
            return x.Select((xi, i) => Phase == 0 ? xi * pres : xi * Math.Pow(10, antoine[i][0] - antoine[i][1] / (temp + antoine[i][2]))).ToArray();
        }
    }

    public class InternalRealVariable : HysysObject
    {
        public double Value { get; set; }
        /// <summary>
        /// Setting TriggerSolve here only stores the flag and nothing else reacts to it, unlike
        /// HYSYS, where a variable marked this way makes a change to its value start a solve of the
        /// extension.
        /// </summary>
        public bool TriggerSolve { get; set; }

        public static InternalRealVariable Create(double value)
        {
            var variable = Make<InternalRealVariable>("InternalRealVariable");
            variable.Value = value;
            return variable;
        }
    }
}
