{ Moving average cross }
{#OptVar1 20;5;50;5}
var Bar, Fast, Slow: integer;
var Name: string;
function Above(A, B: float): boolean;
begin
  Result := A > B;
end;
Fast := SMASeries(#Close, 10);
Slow := SMASeries(#Close, OptVar1);
for Bar := 20 to BarCount - 1 do
begin
  if not LastPositionActive then
  begin
    if CrossOver(Bar, Fast, Slow) then
      BuyAtMarket(Bar + 1, 'cross');
  end
  else if Above(PriceClose(Bar), 100.5) then
    SellAtMarket(Bar + 1, LastPosition, '');
end;
Name := 'a''b' + #13;
case Bar of
  1, 2: Print('low');
  3..9: Print('mid');
else
  Print('high');
end;
while Bar > 0 do Bar := Bar - 1;
repeat Bar := Bar + 1 until Bar >= 3;
