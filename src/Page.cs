namespace KeywordSearch
{
    //检索容器：每次查询新建一个实例
    public class Page
    {
    }
}
