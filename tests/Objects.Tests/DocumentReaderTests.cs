/*
 * Pins how the stored-document readers map XML onto records. Company, Person and Employee each
 * offer a static Parse over an XML string, and LetterModel offers a Deserialize. The XmlCData
 * field type is checked by writing and reading through the Xml helper. Each test feeds one literal
 * document and asserts the typed values that come out, so renaming an element or attribute in any
 * reader fails an assertion here.
 */
namespace Objects.Tests;

public class DocumentReaderTests
{
    [Fact]
    public void CompanyParseReadsTheStoredDocument()
    {
        // Covers every part of a company record in one document: attributes on the root, single
        // child elements, the nested lists under Section, Related, Visuals, Documents and
        // Contacts, and a Registration element whose date attribute becomes Commencement.
        var company = Company.Parse("""
            <Company id="7" name="Acme">
              <Acronym>ACM</Acronym>
              <Tin>123</Tin>
              <Section><Identity><id>1</id><name>Sales</name></Identity></Section>
              <Related><Related><id>2</id><name>Acme Two</name></Related></Related>
              <Registration id="1" country="44" legal="LLC" date="2020-01-15" />
              <Visuals><Item id="1" guid="g1" stringid="logo" value="logo.png" /></Visuals>
              <Documents><Item id="3" stringid="licence" name="L-1" issued="2020-01-01" expiry="2030-06-30" issuer="State" /></Documents>
              <Contacts>
                <Contact id="1" stringid="office">
                  <Cards><Card id="2" stringid="main"><Item id="1" stringid="phone" value="555-01" tag="work" /><Item id="2" stringid="email" value="a@b.c" /></Card></Cards>
                </Contact>
              </Contacts>
            </Company>
            """);

        Assert.Equal((7, "Acme", "ACM"), (company.id, company.name, company.Acronym));
        // The document carries a Tin element holding 123, yet Tin is expected to stay null, so the
        // reader does not fill that property from a child element of that name.
        Assert.Null(company.Tin);
        Assert.Equal("Sales", Assert.Single(company.Section).name);
        Assert.Equal("Acme Two", Assert.Single(company.Related).name);
        // The country attribute maps to countryid, and the date attribute 2020-01-15 is parsed
        // into Commencement as midnight of that day.
        Assert.Equal((44, "LLC", new DateTime(2020, 1, 15)), (company.Registration.countryid, company.Registration.legal, company.Registration.Commencement));
        Assert.Equal("logo.png", Assert.Single(company.Visuals).Value);
        var licence = Assert.Single(company.Documents);
        Assert.Equal((new DateTime(2020, 1, 1), new DateTime(2030, 6, 30), "State"), (licence.issued, licence.expiry, licence.issuer));
        // Contacts hold Cards and Cards hold Items; the card is reached through two Assert.Single
        // calls, so a second contact or card would fail here.
        var card = Assert.Single(Assert.Single(company.Contacts).Cards);
        Assert.Equal((2, "main"), (card.id, card.stringid));
        // Items keep document order, and tag is optional: only the first item carries one.
        Assert.Equal(new[] { "555-01", "a@b.c" }, card.Items.Select(i => i.Value));
        Assert.Equal("work", card.Items[0].Tag);
    }

    [Fact]
    public void CompanyParseRejectsAnotherRoot()
    {
        // Parse checks the root element's name, so a Person document handed to Company.Parse
        // throws InvalidOperationException instead of giving an empty company.
        Assert.Throws<InvalidOperationException>(() => Company.Parse("<Person id=\"1\" />"));
    }

    [Fact]
    public void PersonParseReadsTheStoredDocument()
    {
        var person = Person.Parse("""
            <Person id="5" name="Jane">
              <Personal date="1990-05-01T00:00:00" gender="F" nationality="SE" guid="p1" />
              <Curriculum id="9" name="cv.pdf" srtingid="cv" guid="g9" />
              <Education><Item id="1" name="BSc" date="2012-06-01" institute="KTH" level="3" /></Education>
              <Experience>
                <Job company="Acme" title="Engineer" from="2013-01-01" to="2018-12-31">
                  <Occupation company="Acme" title="Lead" from="2016-01-01" to="2018-12-31">
                    <Responsibilities><Item>Design</Item><Item>Review</Item></Responsibilities>
                  </Occupation>
                </Job>
              </Experience>
              <Skills><SkillSet stringid="languages"><Skill id="1" name="C#" level="expert" /></SkillSet></Skills>
              <HTMLtext><![CDATA[<p>Hello <b>world</b></p>]]></HTMLtext>
            </Person>
            """);

        // The date attribute carries a time part of 00:00:00 and still compares equal to the plain
        // date.
        Assert.Equal((new DateTime(1990, 5, 1), "F", "SE"), (person.Personal.date, person.Personal.gender, person.Personal.nationality));
        // The attribute is written srtingid in the document, and the assertion reads it back
        // through stringid.
        Assert.Equal(("cv", "cv.pdf"), (person.Curriculum.stringid, person.Curriculum.name));
        var education = Assert.Single(person.Education);
        Assert.Equal(("KTH", new DateTime(2012, 6, 1)), (education.institute, education.date));
        var job = Assert.Single(person.Experience);
        Assert.Equal(("Engineer", new DateTime(2018, 12, 31)), (job.title, job.to));
        // Occupation nests inside Job, and Responsibilities is a wrapper whose Item texts are
        // collected in order as plain strings.
        var occupation = Assert.Single(job.Occupations);
        Assert.Equal("Lead", occupation.title);
        Assert.Equal(new[] { "Design", "Review" }, occupation.Responsibilities.Items);
        var skills = Assert.Single(person.SkillSets);
        Assert.Equal(("languages", "C#"), (skills.stringid, Assert.Single(skills.Skills).name));
        // The CDATA content comes back as raw markup, with its tags unescaped.
        Assert.Equal("<p>Hello <b>world</b></p>", person.HTMLtext.Value);
    }

    [Fact]
    public void EmployeeParseReadsContractsAndLeaves()
    {
        // The foreign keys arrive as the attributes account, company and person, while isactive is
        // a child element whose text is true.
        var employee = Employee.Parse("""
            <Employee id="3" name="Jo" account="10" company="7" person="5">
              <Contracts>
                <Contract id="1" stringid="permanent" grade="2" title="Clerk" salary="1500.50" datestart="2020-01-01" dateend="2021-12-31" punchid="P9">
                  <Jobs><Job name="Clerk" stringid="clerk" account="11"><id>4</id><department>Admin</department></Job></Jobs>
                </Contract>
              </Contracts>
              <Leaves><Leave stringid="annual" leave="2020-07-01" reentry="2020-07-15" reference="L1" /></Leaves>
              <isactive>true</isactive>
            </Employee>
            """);

        Assert.Equal((3, 10, 7, 5, true), (employee.id, employee.accountid, employee.companyid, employee.personid, employee.isactive));
        var contract = Assert.Single(employee.Contracts);
        // A salary of 1500.50 is read as an exact decimal, and the punchid attribute maps to
        // punchId.
        Assert.Equal((1500.50m, new DateTime(2021, 12, 31), "P9"), (contract.salary, contract.dateend, contract.punchId));
        var job = Assert.Single(contract.Jobs);
        // Inside a job, id and department are child elements while name, stringid and account are
        // attributes, so both forms are read within one record.
        Assert.Equal((4, "clerk", 11, "Admin"), (job.id, job.stringid, job.accountid, job.department));
        var leave = Assert.Single(employee.Leaves);
        Assert.Equal(("annual", new DateTime(2020, 7, 15)), (leave.stringid, leave.reentry));
        // Parsing fills only the ids; the linked Account, Company, Person and Dossier objects stay
        // null.
        Assert.Null(employee.Account);
        Assert.Null(employee.Company);
        Assert.Null(employee.Person);
        Assert.Null(employee.Dossier);
    }

    [Fact]
    public void LetterModelDeserializeReadsSectionsAndTheirElements()
    {
        // In a letter layout, Document holds Sections, and each Section's Text, Image, Line and
        // Address elements are split into separate lists by element name.
        var model = LetterModel.Deserialize("""
            <LetterModel id="1" stringid="standard" name="Standard" account="2">
              <Document x="0" y="0" width="210" height="297">
                <Sections>
                  <Section id="1" stringid="head" x="10" y="10" width="190" height="40" fontSize="12">
                    <Text label="To" value="{name}" fontSize="11" bold="true" alignment="left" x="10" y="12" />
                    <Image stringid="logo" x="150" y="10" width="40" height="20" />
                    <Line x1="10" y1="50" x2="200" y2="50" orientation="horizontal" thickness="1" color="#000" />
                    <Address name="recipient" fontSize="10" x="10" y="20" />
                  </Section>
                  <Section id="2" stringid="body" />
                </Sections>
              </Document>
            </LetterModel>
            """);

        Assert.Equal((1, "standard", 2), (model.id, model.stringid, model.accountid));
        // Sizes and positions stay strings, so 297 is compared as text, not as a number.
        Assert.Equal("297", model.Document.height);
        Assert.Equal(2, model.Document.Sections.Items.Count);
        var head = model.Document.Sections.Items[0];
        // The fontSize attribute is read into fontsize.
        Assert.Equal(("head", "190", "12"), (head.stringid, head.width, head.fontsize));
        var text = Assert.Single(head.Texts);
        // bold is the one value here converted to a bool; fontsize stays text.
        Assert.Equal(("{name}", true, "11"), (text.value, text.bold, text.fontsize));
        Assert.Equal("logo", Assert.Single(head.Images).stringid);
        Assert.Equal(("200", "horizontal"), (Assert.Single(head.Lines).x2, head.Lines[0].orientation));
        Assert.Equal("recipient", Assert.Single(head.Addresses).name);
        // A section with no child elements yields empty lists, not null, so callers can enumerate
        // them without a null check.
        Assert.Empty(model.Document.Sections.Items[1].Texts);
    }

    [Fact]
    public void LetterModelDeserializeRejectsNull()
    {
        // A null input fails at once with ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => LetterModel.Deserialize(null));
    }

    [Fact]
    public void XmlCDataWritesMarkupAsCDataAndReadsItBack()
    {
        // The value contains the entity &amp;, which must survive the write and read unchanged.
        var xml = Xml.Write(new Template { id = "t1", HTMLtext = new XmlCData("<p>a &amp; b</p>") { src = "body.html" } });

        // The serialized form puts src as an attribute and the content inside a CDATA section, so
        // the markup is not escaped.
        Assert.Contains("<HTMLtext src=\"body.html\"><![CDATA[<p>a &amp; b</p>]]></HTMLtext>", xml);
        var read = Xml.Read<Template>(xml);
        Assert.Equal(("<p>a &amp; b</p>", "body.html"), (read.HTMLtext.Value, read.HTMLtext.src));
    }

    /// <summary>
    /// An empty element reads as an empty string, not null, and whitespace around and inside the
    /// CDATA is trimmed, so " &lt;b&gt;x&lt;/b&gt; " becomes "&lt;b&gt;x&lt;/b&gt;".
    /// </summary>
    [Theory]
    [InlineData("<Letter id=\"1\"><HTMLtext/></Letter>", "")]
    [InlineData("<Letter id=\"1\"><HTMLtext>\n   <![CDATA[ <b>x</b> ]]>\n </HTMLtext></Letter>", "<b>x</b>")]
    public void XmlCDataReadsEmptyAsEmptyAndTrims(string xml, string expected)
    {
        Assert.Equal(expected, Xml.Read<Letter>(xml).HTMLtext.Value);
    }
}
