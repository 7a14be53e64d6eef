using TortaVia.NetTrmp.Common.IDAL;

namespace TortaVia.NetTrmp.Common.SQLServerDAL
{
    /// <summary>
    /// 公司数据访问(SQL Server)
    /// </summary>
    public class Company : ICompany
    {
    }
}
