namespace TortaVia.NetTrmp.Common.IDAL
{
    /// <summary>
    /// 公司数据访问接口
    /// </summary>
    public interface ICompany
    {
    }
}
