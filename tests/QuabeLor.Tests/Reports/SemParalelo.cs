using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// Tests that read lists through screens run alone: the test classes share one Sige3Database, and a read on one
    /// thread while another thread holds a transaction goes down the transaction's path (DBBase.IsInTransaction is not
    /// per thread) and then releases a mutex it never took.
    /// </summary>
    [CollectionDefinition("Sem paralelo", DisableParallelization = true)]
    public class SemParalelo
    {
    }
}
