/*
 * Finds which lines and covers of a restaurant order changed since an earlier point. Snapshot keys
 * each line by GUID or id and reduces it to an edit signature. Build compares the current order
 * against that map. It reports new or edited lines with their content, lines that are gone as
 * deletions, and covers only when they differ. Both give unsaved lines GUIDs first, so a line gets
 * the same key in each.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Model
{
	public static class RestaurantOrderChanges
	{
		/// <summary>
		/// A null order gives an empty snapshot with HasOrder false, so a later Build reports the
		/// current covers. Like Build, it gives unsaved lines a GUID, which changes the caller's lines.
		/// </summary>
		public static RestaurantOrderSnapshot Snapshot(DocumentsModel order, bool withKitchenStatus = false)
		{
			var snapshot = new RestaurantOrderSnapshot
			{
				Covers = order?.Covers,
				WithKitchenStatus = withKitchenStatus,
				HasOrder = order != null,
			};
			foreach (var line in order?.DocLinesModel ?? new List<DocumentLinesModel>())
			{
				// Unsaved lines need a GUID before keying, or they would all share the key i:0.
				if (line.ID == 0 && string.IsNullOrWhiteSpace(line.LineGuid))
					line.LineGuid = Guid.NewGuid().ToString();
				var key = lineKey(line);
				// On a duplicate key the first line is kept and later ones are ignored.
				if (snapshot.Lines.ContainsKey(key))
					continue;
				snapshot.Lines[key] = new RestaurantOrderSnapshot.Line
				{
					LineGuid = line.LineGuid,
					LineId = line.ID,
					Signature = editSignature(line, withKitchenStatus),
				};
			}
			return snapshot;
		}

		/// <summary>
		/// Snapshots the base with the same kitchen-status flag. A null base makes every current
		/// line and the current covers count as changes.
		/// </summary>
		public static RestaurantOrderChangeSet Build(DocumentsModel? baseOrder, DocumentsModel? current, bool withKitchenStatus = false)
			=> Build(baseOrder == null ? null : Snapshot(baseOrder, withKitchenStatus), current, withKitchenStatus);

		/// <summary>
		/// Reuses the snapshot's own flag, since signatures built with and without kitchen status
		/// never match.
		/// </summary>
		public static RestaurantOrderChangeSet Build(RestaurantOrderSnapshot? snapshot, DocumentsModel? current)
			=> Build(snapshot, current, snapshot?.WithKitchenStatus ?? false);

		/// <summary>
		/// Wraps lines as changes without comparing anything. Unlike Snapshot and Build, it gives a
		/// GUID to any line lacking one, saved or not. A null sequence gives an empty array.
		/// </summary>
		public static RestaurantLineChangeModel[] NewLines(IEnumerable<DocumentLinesModel> lines)
		{
			var changes = new List<RestaurantLineChangeModel>();
			foreach (var line in lines ?? Enumerable.Empty<DocumentLinesModel>())
			{
				if (string.IsNullOrWhiteSpace(line.LineGuid))
					line.LineGuid = Guid.NewGuid().ToString();
				changes.Add(new RestaurantLineChangeModel
				{
					LineGuid = line.LineGuid,
					LineId = line.ID,
					Line = line,
				});
			}
			return changes.ToArray();
		}

		static RestaurantOrderChangeSet Build(RestaurantOrderSnapshot? snapshot, DocumentsModel? current, bool withKitchenStatus)
		{
			var currentLines = current?.DocLinesModel ?? new List<DocumentLinesModel>();
			// GUIDs are set before any key is taken, as in Snapshot, so unsaved lines get distinct
			// keys.
			foreach (var line in currentLines.Where(l => l.ID == 0 && string.IsNullOrWhiteSpace(l.LineGuid)))
				line.LineGuid = Guid.NewGuid().ToString();

			var baseLines = snapshot?.Lines ?? new Dictionary<string, RestaurantOrderSnapshot.Line>();
			var seen = new HashSet<string>();
			var changes = new List<RestaurantLineChangeModel>();
			foreach (var line in currentLines)
			{
				var key = lineKey(line);
				seen.Add(key);
				// A line is reported when its key is missing from the base or its signature
				// differs. For example, quantity 2 in the snapshot and 3 now changes the first
				// field.
				if (!baseLines.TryGetValue(key, out var baseLine) || baseLine.Signature != editSignature(line, withKitchenStatus))
					changes.Add(new RestaurantLineChangeModel { LineGuid = line.LineGuid, LineId = line.ID, Line = line });
			}
			// Base keys not seen in the current order become deletions carrying only the stored
			// GUID and id, with Line left null.
			foreach (var removed in baseLines.Where(kv => !seen.Contains(kv.Key)))
				changes.Add(new RestaurantLineChangeModel { LineGuid = removed.Value.LineGuid, LineId = removed.Value.LineId, Deleted = true });

			// Snapshot covers 4 with current 4 gives null, while current 6 gives 6. With no
			// snapshot, or one taken from a null order, the current covers are always passed on.
			var covers = snapshot != null && snapshot.HasOrder && snapshot.Covers == current?.Covers ? null : current?.Covers;
			return new RestaurantOrderChangeSet { Covers = covers, Changes = changes.ToArray() };
		}

		static string lineKey(DocumentLinesModel line)
			=> !string.IsNullOrWhiteSpace(line.LineGuid) ? "g:" + line.LineGuid : "i:" + line.ID;

		static string editSignature(DocumentLinesModel line, bool withKitchenStatus)
		{
			// Sorting by id then action makes the same ingredients in another order give the same
			// signature. A null list counts as no ingredients.
			var ingredientSignature = string.Join(",", (line.Ingredients ?? Array.Empty<DocumentLineIngredientModel>()).OrderBy(i => i.IngredientId).ThenBy(i => i.Action).Select(i => $"{i.IngredientId}:{i.Action}:{i.Quantity}"));
			var signature = $"{line.Quantity}|{line.UnitPrice}|{line.BaseUnitPrice}|{line.UnitIngredientsVariation}|{line.TotalLineVat}|{line.CourseNumber}|{line.Info}|{line.FormatId}|{ingredientSignature}";
			// A kitchen status change alone counts as an edit only when the flag is set.
			return withKitchenStatus ? $"{signature}|{line.KitchenStatus}" : signature;
		}
	}

	public sealed class RestaurantOrderSnapshot
	{
		public int? Covers { get; set; }
		public bool WithKitchenStatus { get; set; }
		public bool HasOrder { get; set; }
		public Dictionary<string, Line> Lines { get; } = new();

		public sealed class Line
		{
			public string? LineGuid { get; set; }
			public long LineId { get; set; }
			public string? Signature { get; set; }
		}
	}

	public sealed class RestaurantOrderChangeSet
	{
		public int? Covers { get; set; }
		public RestaurantLineChangeModel[] Changes { get; set; } = Array.Empty<RestaurantLineChangeModel>();
		/// <summary>
		/// True only when covers are unchanged and no line changed.
		/// </summary>
		public bool IsEmpty => Covers == null && Changes.Length == 0;
	}
}
