// Stand-in for the shared-services project tree of a connection.
namespace Agilent.OpenLab.SharedServices
{
    public class ProjectRepository
    {
        private readonly Connection connection;

        internal ProjectRepository(Connection connection)
        {
            this.connection = connection;
        }

        public RootProjectGroup Root
        {
            get { return ReadRoot(); }
        }

        public RootProjectGroup ReadRoot()
        {
            return new RootProjectGroup(connection.EffectivePermissions);
        }
    }
}
