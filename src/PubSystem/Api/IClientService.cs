namespace Com.Obvivio.PubSystem.Api
{
    /// <summary>
    /// 客户端服务标记接口，由 ClientService 按名称提供
    /// </summary>
    public interface IClientService
    {
    }
}
