namespace ZentaTia.Repository.Operational
{
    // Shell for the declaration pass; the POA&M part writes it.
    public static class StigData { }
}
namespace ZentaTia.Repository.Backend
{
    // Shell for the declaration pass; the POA&M part writes it.
    public static class repVulnsData { }
}
