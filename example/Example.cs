// Does Glimpse's part: asks the tab for its rows.
#:project ../src
#:property PublishAot=false
using System.Text.Json;
using Braverio.Glimpse.Episerver;
using EPiServer.ServiceLocation;

// Prints the tab's data as JSON twice: once before any page is set, then after registering content
// type 7 and a page with three properties.
var tab = new EpiserverTab();
var site = ServiceLocator.Current;
Console.WriteLine(JsonSerializer.Serialize(tab.GetData(null)));
site.Types[7] = new("ArticlePage");
// The page's type ID 7 matches the key registered just above, so the stub's Load(7) finds it
// rather than throwing.
site.Page = new(7, [
    new("Body", "Text", 2, 1),
    new("Title", "Hello", 1, 2),
    new("Intro", "Hi", 1, 1)]);
Console.WriteLine(
    tab.Name + " " + JsonSerializer.Serialize(tab.GetData(null)));
