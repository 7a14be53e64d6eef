/*
 * Prints the object the factory creates for the ICompany interface.
 */
using System;
using TortaVia.NetTrmp.Common.DALFactory;
using TortaVia.NetTrmp.Common.IDAL;

Console.WriteLine(DataAccess.CreatDalInstace<ICompany>());
