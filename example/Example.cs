/*
 * Registers two items in the shared Item table, prints them, then looks up an id never registered.
 */
#:project ../src

var items = GameDataMap<Item>.Map;
items.RegistGameData(1, new Item("Sword"));
items.RegistGameData(2, new Item("Shield"));
foreach (var pair in items.datas)
{
    Console.WriteLine(pair.Key + ": " + pair.Value.Name);
}
// Id 3 has no record, so the ?. and ?? operators print the text null.
Console.WriteLine("3: " + (items.GetGameData(3)?.Name ?? "null"));

class Item(string name) : GameDataBase
{
    public string Name = name;
}
