using HyExtn3;
using HysysStandIn;
using Xunit;

public class UtilsHy3Tests
{
    private readonly UtilsHy3 utils = new UtilsHy3();

    [Fact]
    public void SetTriggSolveSetsTriggerSolve()
    {
        object variable = InternalRealVariable.Create(10.0);
        var bol = true;
        utils.SetTriggSolve(ref variable, ref bol);
        Assert.True(((InternalRealVariable)variable).TriggerSolve);
    }

    [Fact]
    public void GetPropertyVectorGivesPointPropertyOrComponentCoefficients()
    {
        var fluid = Fluid.Create("Feed", "A", "B");
        var method = typeof(UtilsHy3).GetMethod("getPropertyVector");
        // With the flag false, the lookup returns the point variable even though the index here is
        // 1.
        var point = method.Invoke(utils, new object[] { fluid, "Density", false, (short)1 });
        var coefficients = method.Invoke(utils, new object[] { fluid, "Density", true, (short)1 });
        var vector = (PropertyVector)fluid.PropertyVectors["Density"];
        Assert.Same(vector.PointProperty, point);
        Assert.Same(((CurveProperty)vector.GenericPropertyCollection[1]).Coefficients, coefficients);
    }

    [Fact]
    public void COMThermoPropertyCalculationGivesVapourForFourLiquidOtherwiseAndNullOnFailure()
    {
        // At T = 300 these constants give a saturation pressure of 100 for both components: 10^(3
        // - 300/300) = 10^2 = 10^(2 - 0).
        object package = COMPropPkg.Create("Ideal", new[] { 3.0, 300.0, 0.0 }, new[] { 2.0, 0.0, 0.0 });
        var T = 300.0;
        var p = 500.0;
        object x = new[] { 0.25, 0.75 };
        var name = "Fugacity";
        // Model 4 is vapour, so the result is x × 500 = 125 and 375; model 2 is liquid, so the
        // result is x × 100 = 25 and 75.
        Assert.Equal(new[] { 125.0, 375.0 }, (double[])utils.COMThermoPropertyCalculation(ref package, ref T, ref p, ref x, 4, ref name));
        Assert.Equal(new[] { 25.0, 75.0 }, (double[])utils.COMThermoPropertyCalculation(ref package, ref T, ref p, ref x, 2, ref name));
        var unknown = "Enthalpy";
        Assert.Null(utils.COMThermoPropertyCalculation(ref package, ref T, ref p, ref x, 4, ref unknown));
    }
}
