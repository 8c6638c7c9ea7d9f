// Plays the part of the HYSYS automation code: makes HYSYS stand-in objects and calls HyExtn3 with them.
using System;
using HyExtn3;
using HysysStandIn;

var utils = new UtilsHy3();
var fluid = Fluid.Create("Feed", "NBP_100", "NBP_200");
// getPropertyVector is found by name and called through Invoke, so its arguments go in as an
// object array, and the index has to be cast to short because Invoke will not narrow an int.
var getPropertyVector = typeof(UtilsHy3).GetMethod("getPropertyVector");

var point = (RealFlexVariable)getPropertyVector.Invoke(utils, new object[] { fluid, "Viscosity", false, (short)0 });
point.Values = new[] { 1.5 };
// With the flag true, index 1 selects the second component, NBP_200, so the curve printed below
// belongs to NBP_200 and shows -3.2, 410, 0.
var curve = (RealFlexVariable)getPropertyVector.Invoke(utils, new object[] { fluid, "Viscosity", true, (short)1 });
curve.Values = new[] { -3.2, 410.0, 0.0 };
var vector = (PropertyVector)fluid.PropertyVectors["Viscosity"];
Console.WriteLine("Viscosity point value: " + string.Join(", ", (double[])vector.PointProperty.Values));
var component = (CurveProperty)vector.GenericPropertyCollection[1];
Console.WriteLine("Viscosity curve of " + component.name + ": " + string.Join(", ", (double[])component.Coefficients.Values));

object package = COMPropPkg.Create("Ideal", new[] { 6.0, 1200.0, -50.0 }, new[] { 6.2, 1500.0, -60.0 });
var T = 350.0;
var p = 200.0;
object x = new[] { 0.4, 0.6 };
var fugacity = "Fugacity";
foreach (var model in new[] { 4, 1 })
{
    // Model 4 is the one the tests check as vapour, where the stub returns x times p: 0.4 × 200 =
    // 80 and 0.6 × 200 = 120.
    var f = (double[])utils.COMThermoPropertyCalculation(ref package, ref T, ref p, ref x, model, ref fugacity);
    Console.WriteLine("Fugacity, model " + model + ": " + string.Join(", ", f));
}
var unknown = "Entropy";
// The stub throws for any property but Fugacity, and the call turns that failure into null, so
// this prints "Entropy: null".
var none = utils.COMThermoPropertyCalculation(ref package, ref T, ref p, ref x, 4, ref unknown);
Console.WriteLine("Entropy: " + (none ?? "null"));

object variable = InternalRealVariable.Create(25.0);
var trigger = true;
utils.SetTriggSolve(ref variable, ref trigger);
Console.WriteLine("TriggerSolve: " + ((InternalRealVariable)variable).TriggerSolve);
