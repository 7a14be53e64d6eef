/*
 * Tests expect the factory to build a new SQL Server Company on each call, or null when no class
 * fits.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using TortaVia.NetTrmp.Common.DALFactory;
using TortaVia.NetTrmp.Common.IDAL;
using TortaVia.NetTrmp.Common.SQLServerDAL;

[TestClass]
public class DataAccessTests
{
    [TestMethod]
    public void NamedClassOfConfiguredDal()
    {
        var company = DataAccess.CreatDalInstace<ICompany>();
        Assert.IsInstanceOfType<Company>(company);
        // A second call must give a different object, so results are not cached.
        Assert.AreNotSame(company, DataAccess.CreatDalInstace<ICompany>());
    }

    [TestMethod]
    public void FallsBackToSearchingTheDalAssembly()
    {
        Assert.IsInstanceOfType<Company>(DataAccess.CreatDalInstace<object>());
        // Company does not implement IDisposable, so null is expected.
        Assert.IsNull(DataAccess.CreatDalInstace<IDisposable>());
    }
}
