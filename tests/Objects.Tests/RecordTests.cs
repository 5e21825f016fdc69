/*
 * Each test builds or reads one record type through the Xml helper, mostly RoundTrip, and then
 * asserts its fields, so a value lost on either the reading or the writing side of the
 * XmlSerializer mapping fails the test. The records cover invoices, payroll, periods, settings, a
 * chart of accounts, employment, projects, leads, product models, roles, node panels, site
 * overviews, web pages and form and table definitions. Most nested lists are reached through
 * Assert.Single, which also pins that no extra entries appear.
 */
namespace Objects.Tests;

/// <summary>The stored XML shapes of the records: each is read, written again and read back.</summary>
public class RecordTests
{
    [Fact]
    public void InvoiceKeepsDetailsFinancesRemarksAndOnlyTheDay()
    {
        // The invoice is built in code rather than parsed, with a 14:30 time on date, so the write
        // side runs first.
        var invoice = new Invoice
        {
            id = 1, date = new DateTime(2024, 3, 5, 14, 30, 0), customerid = 9, amount = 112.30m,
            details = new() { new Detail { id = 1, productid = 4, price = 12.10m, quantity = 2, amount = 24.20m } },
            finances = new() { new Finance { id = 2, accountid = 500, amount = 24.20m, debit = 24.20m } },
            Remarks = new() { new Remark { action = "approved", status = "ok" } },
        };

        var read = Xml.Read<Invoice>(Xml.Write(invoice));

        // Only the day survives: 2024-03-05 14:30 reads back as midnight.
        Assert.Equal(new DateTime(2024, 3, 5), read.date);
        Assert.Equal((9, 112.30m), (read.customerid, read.amount));
        var detail = Assert.Single(read.details);
        Assert.Equal((4, 12.10m, 24.20m), (detail.productid, detail.price, detail.amount));
        var finance = Assert.Single(read.finances);
        // credit was never set and reads back null, while debit keeps 24.20.
        Assert.Equal((500, 24.20m, (decimal?)null), (finance.accountid, finance.debit, finance.credit));
        Assert.Equal("approved", Assert.Single(read.Remarks).action);
    }

    [Fact]
    public void PayrollKeepsPayslipsWithTheirPunches()
    {
        // The Payslips element maps to PaysGroups, and its stringid and payslip list sit on that
        // group object.
        var payroll = Xml.RoundTrip<Payroll>("""
            <Payroll id="1" date="2024-03-31" period="3">
              <Payslips stringid="march">
                <Payslip id="10" period="3" payroll="1" employee="7">
                  <Attendance workingschedule="day">
                    <Punches day="2024-03-04"><Hour>08:00</Hour><Hour>17:00</Hour></Punches>
                  </Attendance>
                </Payslip>
              </Payslips>
            </Payroll>
            """);

        // The period attribute on the root becomes periodid.
        Assert.Equal((3, "march"), (payroll.periodid, payroll.PaysGroups.stringid));
        var slip = Assert.Single(payroll.PaysGroups.Payslips);
        Assert.Equal((7, "day"), (slip.employeeid, slip.Attendance.WorkingSchedule));
        var punches = Assert.Single(slip.Attendance.Punches);
        Assert.Equal(new DateTime(2024, 3, 4), punches.day);
        // Each Hour element becomes one string in hours, kept in order and not parsed as a time.
        Assert.Equal(new[] { "08:00", "17:00" }, punches.hours);
    }

    [Fact]
    public void PeriodsKeepGroupsAndSubPeriods()
    {
        // Group elements nest twice: the outer one groups periods, and the inner one is a dated
        // period whose Item children are sub-periods that can hold Items of their own.
        var periods = Xml.RoundTrip<Periods>("""
            <Periods>
              <Group stringid="2024">
                <Group id="3" name="March" datestart="2024-03-01" dateend="2024-03-31">
                  <Item id="31" name="Week 10" datestart="2024-03-04" dateend="2024-03-10"><Item id="311" name="Monday" datestart="2024-03-04" dateend="2024-03-04" /></Item>
                </Group>
              </Group>
            </Periods>
            """);

        var group = Assert.Single(periods.PeriodGroups);
        var march = Assert.Single(group.Periods);
        // The outer group's stringid is read into Stringid.
        Assert.Equal(("2024", "March", new DateTime(2024, 3, 31)), (group.Stringid, march.name, march.DateEnd));
        var week = Assert.Single(march.SubPeriods);
        Assert.Equal((31, "Monday"), (week.id, Assert.Single(week.SubPeriods).name));
    }

    [Fact]
    public void SettingsKeepSettingGroupSetAndItem()
    {
        // Settings nest four levels deep: Setting, Group, Set and Item.
        var settings = Xml.RoundTrip<Settings>("""
            <Settings>
              <Setting stringid="payroll" name="Payroll">
                <Group name="tax" date="2024-01-01">
                  <Set name="brackets" date="FirstDate" method="slab" payee="state">
                    <Item id="1" name="low" value="0.1" max="1000" age="18" />
                  </Set>
                </Group>
              </Setting>
            </Settings>
            """);

        var setting = Assert.Single(settings.Items);
        var group = Assert.Single(setting.Groups);
        var set = Assert.Single(group.Sets);
        var item = Assert.Single(set.Items);
        Assert.Equal(("payroll", new DateTime(2024, 1, 1)), (setting.stringid, group.date));
        // datestring keeps the date attribute as raw text, here the FirstDate keyword.
        Assert.Equal(("FirstDate", "slab", "state"), (set.datestring, set.method, set.payee));
        // value stays the string 0.1, while max and age are read as integers.
        Assert.Equal(("low", "0.1", 1000, 18), (item.name, item.value, item.max, item.age));
    }

    [Fact]
    public void ChartOfAccountsNests()
    {
        // The root element and the nested one are both named Accounts, so the chart is recursive:
        // each node holds sub-charts in Accounts and leaf entries in Account.
        var chart = Xml.RoundTrip<AccountsNode>("""
            <Accounts id="1" stringid="assets" code="1">
              <Accounts id="2" stringid="bank" code="12" hasvat="true">
                <Account id="1200" name="Main account" ref="BNK" model="3" />
              </Accounts>
              <Account id="1000" name="Cash" stringid="cash" />
            </Accounts>
            """);

        Assert.Equal("Cash", Assert.Single(chart.Account).name);
        var bank = Assert.Single(chart.Accounts);
        Assert.True(bank.hasvat);
        var account = Assert.Single(bank.Account);
        // The ref and model attributes land in reference and modelid.
        Assert.Equal(("BNK", 3), (account.reference, account.modelid));
    }

    [Fact]
    public void EmploymentKeepsContributionsRepaymentsSchedulesAndAttendances()
    {
        // The schedule times in from and to stay strings.
        var schedules = Xml.RoundTrip<WorkShedules>("""<WorkShedules><WorkShedule id="1" name="day" from="08:00" to="17:00" /></WorkShedules>""");
        Assert.Equal(("day", "17:00"), (Assert.Single(schedules.Items).name, schedules.Items[0].to));

        // Deductions mixes a flat Contribution list with a Repayments element that reuses the
        // Group and Set nesting.
        var employment = Xml.RoundTrip<Employment>("""
            <Employment>
              <Deductions>
                <Contribution id="1" name="pension" value="7" on="basic" />
                <Repayments><Group name="loans" date="2024-01-01"><Set name="car" /></Group></Repayments>
              </Deductions>
              <WorkShedules><WorkShedule id="2" name="night" from="22:00" /></WorkShedules>
              <Attendances><Attendance date="2024-01-01"><Rule name="late" max="15" /></Attendance></Attendances>
            </Employment>
            """);

        Assert.Equal(("pension", "basic"), (Assert.Single(employment.Deductions.Contributions).name, employment.Deductions.Contributions[0].on));
        var repayments = Assert.Single(employment.Deductions.Repayments.Groups);
        Assert.Equal(("loans", "car"), (repayments.name, Assert.Single(repayments.Sets).name));
        Assert.Equal("night", Assert.Single(employment.WorkShedules).name);
        var attendance = Assert.Single(employment.Attendances.Items);
        // The attendance date stays the text 2024-01-01, unlike the DateTime dates of the other
        // records, while the rule's max is an integer.
        Assert.Equal(("2024-01-01", 15), (attendance.date, Assert.Single(attendance.Rules).max));
    }

    [Fact]
    public void ProjectKeepsDrawingsAndLeadKeepsLogs()
    {
        var project = Xml.RoundTrip<Project>("""
            <Project id="4" name="Hall" date="2024-02-01" customer="9">
              <Drawings><Drawing id="1" name="plan.dwg" guid="d1" /><Drawing id="2" name="front.dwg" guid="d2" /></Drawings>
            </Project>
            """);
        // Drawings keep their document order.
        Assert.Equal(new[] { "plan.dwg", "front.dwg" }, project.Drawings.Select(d => d.name));
        Assert.Equal("d2", project.Drawings[1].guid);

        var lead = Xml.RoundTrip<Lead>("""
            <Lead id="1" name="Hall" Product="4" customer="9">
              <Logs><Log id="1" stringid="call" stage="contact" date="2024-02-01T10:15:00" agentguid="a1"><HTMLtext>Called back</HTMLtext></Log></Logs>
            </Lead>
            """);
        // The attribute is spelled Product with a capital P and still maps to productid.
        Assert.Equal(4, lead.productid);
        var log = Assert.Single(lead.Logs);
        // The HTMLtext child element is read into HtmlText as plain text, and the log date keeps
        // its 10:15 time.
        Assert.Equal((new DateTime(2024, 2, 1, 10, 15, 0), "Called back"), (log.date, log.HtmlText));
    }

    [Fact]
    public void ModelKeepsAssembliesAndPartCosts()
    {
        // The top-level element is named Subassembly and the nested one SubAssembly; both end up
        // in Assemblies.
        var model = Xml.RoundTrip<Model>("""
            <Model id="1" stringid="cabinet" version="2">
              <Subassembly id="10" name="Frame" qt="1">
                <SubAssembly id="11" name="Door" qt="2">
                  <Part name="Panel" stringid="p1" qt="2" thickness="1.5">
                    <Component type="sheet" name="Skin" length="600" width="400" cost="12.5" />
                    <CostBreakDown outputrate="3.5" outputtime="h">
                      <Item stringid="steel" quantity="2" unit="kg" price="4.25" currency="EUR" />
                    </CostBreakDown>
                  </Part>
                </SubAssembly>
              </Subassembly>
            </Model>
            """);

        var frame = Assert.Single(model.Assemblies);
        var door = Assert.Single(frame.Assemblies);
        Assert.Equal(("Door", 2), (door.name, door.qt));
        var part = Assert.Single(door.Parts);
        // thickness is read as the decimal 1.5, and the component's length as an integer.
        Assert.Equal((1.5m, 600), (part.thickness, Assert.Single(part.Components).length));
        Assert.Equal(3.5m, part.CostBreakDown.outputrate);
        var cost = Assert.Single(part.CostBreakDown.Items);
        // Each cost item has its own price and currency, while outputrate sits on the breakdown
        // itself.
        Assert.Equal(("steel", 4.25m, "EUR"), (cost.stringid, cost.price, cost.currency));
    }

    [Fact]
    public void RolesKeepTheirSidebar()
    {
        var roles = Xml.RoundTrip<Roles>("""
            <Roles stringid="all">
              <Role id="1" stringid="admin">
                <Sidebar id="1" stringid="main"><Nodes><Node id="1" stringid="payroll" /><Node id="2" stringid="finance" disabled="true" /></Nodes></Sidebar>
              </Role>
            </Roles>
            """);

        var sidebar = Assert.Single(roles.RoleList).Sidebar;
        // The first node has no disabled attribute and reads false.
        Assert.Equal(new[] { false, true }, sidebar.nodes.Select(n => n.disabled));
        Assert.Equal("finance", sidebar.nodes[1].stringid);
    }

    [Fact]
    public void NodePanelKeepsItsComponent()
    {
        // Unlike the other records, this one carries its values as child elements, not attributes.
        var node = Xml.RoundTrip<Node>("""
            <Node>
              <Id>1</Id><stringid>employees</stringid>
              <OnLeaf><DataViewer><Panels><Panel><Id>grid</Id>
                <Component>
                  <Type>grid</Type>
                  <Features><Sorting>true</Sorting></Features>
                  <Columns><Column><Field>name</Field><Label>Name</Label></Column></Columns>
                  <Tabs><Tab><Id>t1</Id><Component><Type>form</Type></Component></Tab></Tabs>
                  <CntxMenu><Items><CntxtMenuItem><Label>Open</Label><Action>open</Action></CntxtMenuItem></Items></CntxMenu>
                </Component>
              </Panel></Panels></DataViewer></OnLeaf>
            </Node>
            """);

        var component = Assert.Single(node.OnLeaf.DataViewer.Panels).Component;
        Assert.Equal(("grid", true), (component.Type, component.Features.Sorting));
        Assert.Equal("name", Assert.Single(component.Columns).Field);
        Assert.Equal("form", Assert.Single(component.Tabs).Component.Type);
        // The context menu item has no state element, yet state reads 1, so that value comes from
        // the record's own initialization.
        Assert.Equal(("open", 1), (Assert.Single(component.CntxMenu.Items).Action, component.CntxMenu.Items[0].state));
    }

    [Fact]
    public void OverviewKeepsItsImageAndPlot()
    {
        var overview = Xml.RoundTrip<Overview>("""
            <Overview use="housing" far="1.2">
              <image><Filename>site.png</Filename></image>
              <plot address="Main St 1" area="1200"><image><Filename>plot.png</Filename></image></plot>
            </Overview>
            """);

        // far stays the text 1.2, and the plot holds its own image element.
        Assert.Equal(("housing", "1.2", "site.png"), (overview.use, overview.far, overview.image.Filename));
        Assert.Equal(("Main St 1", "1200", "plot.png"), (overview.plot.address, overview.plot.area, overview.plot.image.Filename));
    }

    [Fact]
    public void CorrespondenceWithoutADateHasNone() => Assert.Null(new Correspondence().date);

    [Fact]
    public void WebPageReadsLayoutColumnAttributes()
    {
        // The root element is Page, read into WebPage, and the count attribute on Columns gives
        // Count alongside the column list.
        var page = Xml.RoundTrip<WebPage>("""
            <Page id="home">
              <Layout><Columns count="2"><Column id="left" width="40%" background="#ffffff" /><Column id="right" width="60%" background="#eeeeee" /></Columns></Layout>
            </Page>
            """);

        Assert.Equal(2, page.Layout.Columns.Count);
        Assert.Equal(new[] { ("left", "40%", "#ffffff"), ("right", "60%", "#eeeeee") },
            page.Layout.Columns.Items.Select(c => (c.Id, c.Width, c.Background)));
    }

    [Fact]
    public void FormAndTableDefinitionsRead()
    {
        // These two are only read, not round-tripped.
        var form = Xml.Read<FormDefinition>("""
            <Form title="Hire"><Section name="person"><Field id="1" label="Name" bind="person.name" type="text" /><Field id="2" label="Total" formula="a+b" /></Section></Form>
            """);
        var section = Assert.Single(form.Sections);
        Assert.Equal(("Hire", "person"), (form.title, section.name));
        // bind is null on the field that omits it and uses formula instead.
        Assert.Equal(new[] { "person.name", null }, section.Fields.Select(f => f.bind));
        Assert.Equal("a+b", section.Fields[1].formula);

        var table = Xml.Read<TableDefinition>("""
            <TableDefinition Columns="3"><Row type="header"><Cell label="Item" Colspan="2" /><Cell code="c1" /><Cell bind="total" /></Row></TableDefinition>
            """);
        var row = Assert.Single(table.Rows);
        Assert.Equal((3, "header", 2), (table.Columns, row.type, row.Cells[0].Colspan));
        // IsEmpty is false for the label cell and the bind cell and true for the cell that carries
        // only a code.
        Assert.Equal(new[] { false, true, false }, row.Cells.Select(c => c.IsEmpty));
    }
}
