/*
 * Plugs a SQL report designer into a Prism-based shell. RegisterTypes fills the container with
 * connection, data-access, report and window services. OnInitialized then wires up a routed
 * command, a card-index form handler and a logon hook. Opening the card-index form named "Raporty
 * SQL" executes the same routed command the shell uses, and its handler resolves the singleton
 * main window and starts it. Prism calls RegisterTypes before OnInitialized, so the command
 * handler's resolutions rely on those registrations.
 */
using Prism.Ioc;
using Prism.Modularity;
using Sage.PL.App.Interfaces;
using Sage.PL.Common.Interfaces.CardIndex;
using Sage.PL.Database.Interfaces;
using Lorvomex.Common.Users;
using Lorvomex.Reports.SqlQueryEditor.DAL;
using Lorvomex.Reports.SqlQueryEditor.Implementations;
using Lorvomex.Reports.SqlQueryEditor.Interfaces;
using Lorvomex.Reports.SqlQueryEditor.UI;
using System;
using System.Windows.Input;
using Sage.PL.Users.Interfaces.Services;
using Lorvomex.Reports.SqlQueryEditor.WinForms.Constants;

namespace Lorvomex.Reports.SqlQueryEditor.Module {
    public class SqlQueryEditorModule : IModule {
        private readonly IShellNavigator _shellNavigator;
        private readonly ICardIndexFormsNavigator _cardIndexFormsNavigator;
        private readonly IContainerProvider _containerProvider;
        private readonly ILoginService _loginService;
        /// <summary>
        /// Both the shell registration and the card-index handler use this one command instance, so
        /// both paths reach ShowDesignerDlgExecuted.
        /// </summary>
        private RoutedUICommand ShowSqlDesignerDlg = new("Pokazuje okno raportów SQL", "ShowSqlDesignerDlg", typeof(SqlQueryEditorModule));
        #region Constructors
        public SqlQueryEditorModule(IShellNavigator shellNavigator, ICardIndexFormsNavigator cardIndexFormsNavigator, IContainerProvider containerProvider, ILoginService loginService) {
            _shellNavigator = shellNavigator;
            _cardIndexFormsNavigator = cardIndexFormsNavigator;
            _containerProvider = containerProvider;
            _loginService = loginService;
        }
        #endregion
        public void OnInitialized(IContainerProvider containerProvider) {
            RegisterCommands();
            _cardIndexFormsNavigator.RegisterHandler(CardIndexOpenFormExecuted, 100);
            _loginService.UserLoggedOn += _loginService_UserLoggedOn;
        }

        private CardIndexViewOpenResult CardIndexOpenFormExecuted(OpenEditFormArgs args) {
            // Only this exact form name is taken over; any other name returns false and is left
            // alone.
            if(args.FormName == "Raporty SQL") {
                ShowSqlDesignerDlg.Execute(null, null);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs on every logon, so both report permission identifiers are registered again for each
        /// user session.
        /// </summary>
        private void _loginService_UserLoggedOn(object sender, EventArgs e) {
            FEKOperations.RegisterPermissionRelations(new[]{
                ReportPermissionGuids.ExecuteReportGuid,
                ReportPermissionGuids.ModifyReportGuid
            });
        }

        private void RegisterCommands() {
            _shellNavigator.RegisterCommand(ShowSqlDesignerDlg, ShowDesignerDlgExecuted, CanShowDesignerDlg);
        }

        public void RegisterTypes(IContainerRegistry containerRegistry) {
            // The connection container, the data adapter and MainFrm are singletons, so every
            // resolution shares one instance; the other services get a new instance per
            // resolution.
            containerRegistry.RegisterSingleton<IConnectionContainer, ConnectionContainer>();
            containerRegistry.RegisterSingleton<BaseDataAdapter, BaseDataAdapter>();
            containerRegistry.Register<DevExpress.DataAccess.Wizard.Services.IConnectionStorageService, ConnectionStorageService>();
            containerRegistry.Register<IReportRepository, ReportRepository>();
            containerRegistry.Register<IReportVisualisation, ReportVisualisation>();
            containerRegistry.RegisterSingleton(typeof(MainFrm));
        }

        #region Command implementation
        public void ShowDesignerDlgExecuted(object sender, ExecutedRoutedEventArgs e) {
            // If no connection string provider is registered, the command silently does nothing.
            if(_containerProvider.IsRegistered<IConnectionStringProvider>()) {
                Starter.Start(_containerProvider.Resolve<MainFrm>());
            }
        }

        /// <summary>
        /// Resolves the same singleton window that the command handler started.
        /// </summary>
        public void CloseSqlEditorWindow() {
            Starter.Exit(_containerProvider.Resolve<MainFrm>());
        }

        private void CanShowDesignerDlg(object sender, CanExecuteRoutedEventArgs e) {
            // Always executable; whether the window opens is decided inside the executed handler
            // instead.
            e.CanExecute = true;
        }
        #endregion
	}
}
