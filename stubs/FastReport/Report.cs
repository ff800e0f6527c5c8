namespace FastReport
{
    // SKELETON: to be replaced
    public class Report
    {
    }
}
