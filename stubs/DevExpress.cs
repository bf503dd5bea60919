// Stand-in for DevExpress's connection storage contract; the module calls none of its members.
namespace DevExpress.DataAccess.Wizard.Services {
    public interface IConnectionStorageService { }
}
