/*
 * Tests DatabaseDataAccess against SQL Server through a shared fixture. Each test uses its own
 * catalog, so the tests do not see each other's rows. Rows are seeded through
 * DataClassesDataContext tables or raw INSERT commands. server.Open(catalog) then gives the
 * DatabaseDataAccess under test.
 */
using System.Linq;
using WorkBook.Server.Report;
using WorkBook.Server.Services.Authentication;
using WorkBook_Report_Editor.DataAccess;
using Xunit;

public class DatabaseDataAccessTests : IClassFixture<SqlServerFixture>
{
    private readonly SqlServerFixture server;

    public DatabaseDataAccessTests(SqlServerFixture server)
    {
        this.server = server;
    }

    /// <summary>
    /// Each call opens a fresh context on the named catalog, which is disposed after the seeding.
    /// </summary>
    private DataClassesDataContext Data(string catalog)
    {
        return new DataClassesDataContext(server.ConnectionString(catalog));
    }

    private void AddUser(string catalog, string login, string password, bool active)
    {
        using (var dc = Data(catalog))
        {
            // The password is hashed with the password first and the login second, so Login must
            // hash in the same way to match.
            dc.Resses.InsertOnSubmit(new Ress { RessNavn = "Anna Berg", UserLogin = login, UserPW = WorkBookMembershipProvider.HashPassword(password, login), RessAktiv = active, UserAcountType = 1 });
            dc.SubmitChanges();
        }
    }

    [Fact]
    public void Login_ChecksPasswordAndActiveUser_LevelFromDatabaseName()
    {
        // The user level comes from the database name, as asserted below: the WBMaster catalog
        // gives employees and the Customer catalog gives customers. UserId 1 is the first identity
        // row in that catalog.
        AddUser("WBMaster_Login", "anna", "secret", true);
        AddUser("WBMaster_Login", "old", "secret", false);
        AddUser("Customer_Login", "anna", "secret", true);

        LoginResult employee = server.Open("WBMaster_Login").Login("anna", "secret");
        Assert.True(employee.LoggedIn);
        Assert.Equal("Anna Berg", employee.Fullname);
        Assert.Equal(1, employee.UserId);
        Assert.Equal(LoginResult.UserLevelEnum.WorkBookEmployee, employee.UserLevel);
        // The test relies on Open having made this database the shared Instance.
        Assert.False(DatabaseDataAccess.Instance.Login("anna", "wrong").LoggedIn);
        // An inactive user is refused even with the right password.
        Assert.False(DatabaseDataAccess.Instance.Login("old", "secret").LoggedIn);

        Assert.Equal(LoginResult.UserLevelEnum.Customer, server.Open("Customer_Login").Login("anna", "secret").UserLevel);
    }

    [Fact]
    public void GetEnumList_GivesTheMembersOfTheTypeInTheLanguage()
    {
        using (var dc = Data("enums"))
        {
            dc.ExecuteCommand("INSERT INTO dbo.EnumMember (EnumId, EnumVal, EnumName, ImageName) VALUES ({0}, {1}, {2}, {3})", 7, 1, "Open", "open.png");
            // Enum 8 and the 1033 text are there as rows that must not be returned.
            dc.ExecuteCommand("INSERT INTO dbo.EnumMember (EnumId, EnumVal, EnumName, ImageName) VALUES ({0}, {1}, {2}, {3})", 8, 1, "Other", "x.png");
            dc.ExecuteCommand("INSERT INTO dbo.EnumText (EnumId, EnumVal, LCID, EnumDesc) VALUES ({0}, {1}, {2}, {3})", 7, 1, 1030, "Åben");
            dc.ExecuteCommand("INSERT INTO dbo.EnumText (EnumId, EnumVal, LCID, EnumDesc) VALUES ({0}, {1}, {2}, {3})", 7, 1, 1033, "Open");
        }
        // Single also asserts that exactly one row comes back: member 1 of enum 7, with its text
        // for LCID 1030.
        GetEnumListResult member = server.Open("enums").GetEnumList(7, 1030).Single();
        Assert.Equal(1, member.EnumVal);
        Assert.Equal("Open", member.EnumName);
        Assert.Equal("Åben", member.EnumDesc);
        Assert.Equal("open.png", member.ImageName);
    }

    [Fact]
    public void GetReportBookList_GivesTheActiveReportsOfTheBookList()
    {
        using (var dc = Data("books"))
        {
            dc.Reps.InsertOnSubmit(new Rep { RepId = 1, RepName = "Sales", RepCaption = "Sales per month", RepBookId = 10, RepGrpId = 5, IsActive = true });
            // Report 2 is inactive and report 3 belongs to book 11, which is not on book list 100.
            // Only report 1 is expected to come back.
            dc.Reps.InsertOnSubmit(new Rep { RepId = 2, RepName = "Old", RepBookId = 10, IsActive = false });
            dc.Reps.InsertOnSubmit(new Rep { RepId = 3, RepName = "Hours", RepBookId = 11, IsActive = true });
            dc.SubmitChanges();
            dc.ExecuteCommand("INSERT INTO dbo.RepGrp (RepGrpId, GrpTitle) VALUES ({0}, {1})", 5, "Finance");
            dc.ExecuteCommand("INSERT INTO dbo.RepBookListBook (RepBookListId, RepBookId) VALUES ({0}, {1})", 100, 10);
        }
        RepBookListResult report = server.Open("books").GetReportBookList(1, 100).Single();
        Assert.Equal(1, report.RepId);
        // GrpTitle is taken from RepGrp through RepGrpId 5, and RepCap from RepCaption.
        Assert.Equal("Finance", report.GrpTitle);
        Assert.Equal("Sales per month", report.RepCap);
        Assert.Equal(10, report.RepBookId);
    }

    [Fact]
    public void GetRepList_And_GetRep()
    {
        using (var dc = Data("reps"))
        {
            dc.Reps.InsertOnSubmit(new Rep { RepId = 1, RepName = "Sales", IsXMLOutput = true, RepDescr = "All sales" });
            dc.Reps.InsertOnSubmit(new Rep { RepId = 2, RepName = "Hours" });
            dc.SubmitChanges();
        }
        DatabaseDataAccess data = server.Open("reps");
        // The reports are expected in the order they were inserted.
        Assert.Equal(new[] { "Sales", "Hours" }, data.GetRepList().Select(x => x.RepName));
        Rep rep = data.GetRep(1);
        Assert.True(rep.IsXMLOutput);
        Assert.Equal("All sales", rep.RepDescr);
        // An id with no row gives null, not an exception.
        Assert.Null(data.GetRep(3));
    }

    private void AddLayouts(string catalog)
    {
        using (var dc = Data(catalog))
        {
            // LayoutId values are given explicitly so the test can check the 10000 boundary.
            dc.ExecuteCommand("INSERT INTO dbo.RepLayout (LayoutId, RepId, LayoutName) VALUES ({0}, {1}, {2})", 10000, 1, "Standard");
            dc.ExecuteCommand("INSERT INTO dbo.RepLayout (LayoutId, RepId, LayoutName) VALUES ({0}, {1}, {2})", 10001, 1, "Own");
            dc.ExecuteCommand("INSERT INTO dbo.RepLayout (LayoutId, RepId, LayoutName) VALUES ({0}, {1}, {2})", 10002, 2, "Other report");
        }
    }

    [Fact]
    public void GetLayoutNames_OutsideTheMasterDatabaseEditsOnlyIdsAbove10000()
    {
        AddLayouts("wbmaster");
        AddLayouts("customer");
        DatabaseDataAccess master = server.Open("wbmaster");
        // In the master database, passing true still returns both layouts of report 1, and report
        // 2's layout is left out.
        Assert.Equal(new[] { "Standard", "Own" }, master.GetLayoutNames(1, true).Select(x => x.LayoutName));
        DatabaseDataAccess customer = server.Open("customer");
        Assert.Equal(new[] { 10000, 10001 }, customer.GetLayoutNames(1, false).Select(x => x.LayoutID));
        // 10000 itself is not above 10000, so only 10001 is editable in a customer database.
        Assert.Equal(new[] { 10001 }, customer.GetLayoutNames(1, true).Select(x => x.LayoutID));
    }

    [Fact]
    public void Translations_SavedChangedBuiltAndDeleted()
    {
        DatabaseDataAccess data = server.Open("translations");
        // The BuildNo of 3 given here is expected to be read back as null.
        data.SaveTranslations(new RepLayoutControlText { LayoutId = 4, ControlName = "lblTitle", SourceText = "Title", BuildNo = 3 });
        data.SaveTranslations(new RepLayoutControlText { LayoutId = 5, ControlName = "lblOther", SourceText = "Other" });

        RepLayoutControlText text = data.GetTranslations(4).Single();
        Assert.Null(text.BuildNo);
        // After UpdateLanguageLayer the same text has BuildNo 1.
        data.UpdateLanguageLayer();
        text = data.GetTranslations(4).Single();
        Assert.Equal(1, text.BuildNo);

        text.SourceText = "Heading";
        // Updating the source text is expected to clear BuildNo again, checked through a separate
        // context.
        data.UpdateTranslations(text);
        using (var dc = Data("translations"))
        {
            RepLayoutControlText stored = dc.RepLayoutControlTexts.Single(x => x.LayoutId == 4);
            Assert.Equal("Heading", stored.SourceText);
            Assert.Null(stored.BuildNo);
        }

        data.DeleteTranslation(text);
        Assert.Empty(data.GetTranslations(4));
        // Deleting layout 4's text leaves layout 5's text in place.
        Assert.Single(data.GetTranslations(5));
    }

    [Fact]
    public void GetNewOutputId_RunsTheReportsProcedureForXmlOutputOnly()
    {
        using (var dc = Data("outputs"))
        {
            dc.Reps.InsertOnSubmit(new Rep { RepId = 1, RepName = "Xml", IsXMLOutput = true, RepStoredProcedure = "dbo.RepXmlOutput" });
            dc.Reps.InsertOnSubmit(new Rep { RepId = 2, RepName = "Plain", RepStoredProcedure = "dbo.RepXmlOutput" });
            dc.RepParmDatas.InsertOnSubmit(new RepParmData { RepId = 1, UID = 9 });
            dc.RepParmDatas.InsertOnSubmit(new RepParmData { RepId = 2, UID = 9 });
            dc.SubmitChanges();
        }
        DatabaseDataAccess data = server.Open("outputs");
        Assert.Equal(1, data.GetNewOutputId(1, 9));
        // For the XML-output report, each call gives the next id: 1, then 2.
        Assert.Equal(2, data.GetNewOutputId(1, 9));
        // The plain report gives 0 even though it names the same procedure.
        Assert.Equal(0, data.GetNewOutputId(2, 9));
    }

    [Fact]
    public void CreateReportDataAccess_UsesTheSameDatabase()
    {
        DatabaseDataAccess data = server.Open("engine");
        // The report engine's access must use the same connection string as the data access that
        // created it.
        Assert.Equal(data.ConnectionString, ((ServerReportDataAccess)data.CreateReportDataAccess()).ConnectionString);
    }
}
