using System;
using System.Text.Json;
using UnityEngine;

// Plays the engine: lays out new widgets for the PayType named by the first argument and prints them.
EasyFontTextMesh hint1 = new EasyFontTextMesh { EnableShadow = true };
EasyFontTextMesh hint2 = new EasyFontTextMesh();
EasyFontTextMesh desc1 = new EasyFontTextMesh();
EasyFontTextMesh desc2 = new EasyFontTextMesh();
tk2dSprite closeBt = new tk2dSprite();
BoxCollider btArea = new BoxCollider();
PayUIConfigurator.PayUIConfig(Enum.Parse<PayType>(args[0]), hint1, hint2, desc1, desc2, null, closeBt, btArea,
	(bool show) => Console.WriteLine("NeedShowCancelBt: " + show));
Console.WriteLine(JsonSerializer.Serialize(new object[] { hint1, hint2, desc1, desc2, closeBt, btArea },
	new JsonSerializerOptions { IncludeFields = true }));
