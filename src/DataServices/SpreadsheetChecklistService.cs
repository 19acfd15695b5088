using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ZentaTia.DataTables;
namespace ZentaTia.DataServices
{
	/// <summary>
	/// Turns spreadsheet rows into per-row plans, then writes them into loaded checklists or into
	/// new ones built from the STIG library.
	/// </summary>
	internal static class SpreadsheetChecklistService
	{
		private sealed class RowFits
		{
			public SheetRowPlan Plan;
			public bool Conflict;
			public List<CheckContainer> Matches = new List<CheckContainer>();
			public List<CheckContainer> Partial = new List<CheckContainer>();
		}
		/// <summary>
		/// Returned by the not-found message for rows without STIG text, and looked for again by
		/// value after matching, so both uses must stay this one constant.
		/// </summary>
		private const string NotInLibrary = "Check not found in your STIG library";
		/// <summary>
		/// Works out, row by row, what would be written and where, without writing anything.
		/// </summary>
		public static List<SheetRowPlan> Preview(
			DataTable sheet,
			Dictionary<SheetField, string> map,
			SheetMode mode,
			string enteredHost = null,
			StigLibrarySnapshot library = null)
		{
			// A box holding only spaces trims to empty and so does not override the rows' own
			// hostnames.
			enteredHost = enteredHost?.Trim();
			// Current can itself be null, which is why library is tested again below.
			library = library ?? StigLibraryIndex.Current;

			var plans = sheet.Rows.Cast<DataRow>().Select(r => Read(r, map)).ToList();

			// The hostname typed in the box applies to every row.
			if(!string.IsNullOrEmpty(enteredHost))
			{
				foreach(var plan in plans)
				{
					plan.Host = enteredHost;
				}
			}
			// When the STIG column holds check ids rather than STIGs, using it as the STIG makes
			// every row a miss, so it is set aside and the rows are matched by their ids.
			if(SpreadsheetFields.StigColumnHoldsCheckIds(sheet, map, library))
			{
				foreach(var plan in plans.Where(p => p.Stig.Length > 0))
				{
					plan.IgnoredStig = plan.Stig;
					plan.Stig = string.Empty;
				}
			}

			// Only the first problem is recorded: a missing host hides missing ids, and missing
			// ids hide a bad status.
			foreach(var plan in plans)
			{
				if(string.IsNullOrEmpty(plan.Host))
				{
					plan.Problem = "No hostname";
				}
				else if(plan.Ids.Count == 0)
				{
					plan.Problem = "No Vuln ID, Rule ID or STIG ID";
				}
				else if(!string.IsNullOrEmpty(plan.StatusText) && plan.Status == null)
				{
					plan.Problem = "Status not recognised: " + plan.StatusText;
				}
			}

			if(mode == SheetMode.UpdateExisting)
			{
				MatchLoadedChecklists(plans);
			}
			else if(library == null)
			{
				// Only rows still without a problem are marked as waiting, so earlier messages are
				// kept.
				foreach(var plan in plans.Where(p => p.Ok))
				{
					plan.Problem = "Reading your STIG library...";
				}
			}
			else
			{
				MatchLibrarySTIGs(plans, library);
			}

			return plans;
		}
		// Reads one row out of the grid, using the columns the user has mapped to the spreadsheet's.
		private static SheetRowPlan Read(DataRow row, Dictionary<SheetField, string> map)
		{
			string Get(SheetField field)
			{
				string column;

				// Cells that are not strings, such as numbers or DBNull, read as empty.
				return map.TryGetValue(field, out column) && row.Table.Columns.Contains(column)
						   ? row[column] as string ?? string.Empty
						   : string.Empty;
			}

			var plan = new SheetRowPlan
						   {
							   Row = row,
							   Host = Get(SheetField.Hostname).Trim(),
							   Stig = Get(SheetField.Stig).Trim(),
							   VulnId = Get(SheetField.VulnId).Trim(),
							   RuleId = Get(SheetField.RuleId).Trim(),
							   CheckId = Get(SheetField.CheckId).Trim(),
							   StatusText = Get(SheetField.Status).Trim(),
							   Details = Get(SheetField.FindingDetails),
							   Comments = Get(SheetField.Comments),
							   IP = Get(SheetField.IP).Trim(),
							   MAC = Get(SheetField.MAC).Trim(),
							   FQDN = Get(SheetField.FQDN).Trim()
						   };

			// Ids are kept once each, ignoring case, in Vuln, Rule, Check order: VulnId "V-1" and
			// CheckId "v-1" give the single id "V-1".
			foreach(var id in new[] { plan.VulnId, plan.RuleId, plan.CheckId })
			{
				if(id.Length > 0 && !plan.Ids.Contains(id, StringComparer.OrdinalIgnoreCase))
				{
					plan.Ids.Add(id);
				}
			}

			plan.Status = ResultStatus.Normalize(plan.StatusText);

			return plan;
		}

		// --- Shared resolution --------------------------------------------------------------------

		/// <summary>
		/// Decides which target each row's check is in. One check can be present in several targets
		/// that carry the same IDs: a target that another row on the host matches alone is preferred,
		/// and otherwise the one that most of the host's rows match.
		/// </summary>
		private static void Choose(
			List<SheetRowPlan> plans,
			Func<SheetRowPlan, List<CheckContainer>> candidatesFor,
			Func<SheetRowPlan, string> notFound,
			Func<SheetRowPlan, string> several,
			Action<SheetRowPlan, CheckContainer> use)
		{
			var fits = new List<RowFits>();
			foreach(var plan in plans.Where(p => p.Ok))
			{
				var candidates = candidatesFor(plan);

				// A lookup that sets Problem returns null instead of a list; checking Ok again
				// keeps that null out of the loop below.
				if(!plan.Ok)
				{
					continue;
				}

				var fit = new RowFits { Plan = plan };
				foreach(var c in candidates)
				{
					switch(c.Rules.Fit(plan.Ids))
					{
						case IdFit.Match:
							fit.Matches.Add(c);
							break;
						case IdFit.Partial:
							fit.Partial.Add(c);
							break;
						case IdFit.Conflict:
							fit.Conflict = true;
							break;
					}
				}

				// A conflict is reported only when no target matches; one matching target
				// outweighs a conflicting one.
				if(fit.Matches.Count == 0)
				{
					plan.Problem = fit.Conflict
									   ? "The IDs on this row name different checks"
									   : fit.Partial.Count > 1
											 ? "The IDs on this row are in different places: " + Names(fit.Partial)
											 : fit.Partial.Count == 1
												   ? "Only some of this row's IDs are in " + Names(fit.Partial)
												   : notFound(plan);
				}
				else
				{
					fits.Add(fit);
				}
			}

			// A check that is in several targets is resolved against every row on the host: a target
			// that one of them matches alone is the answer, and failing that the target the most of
			// the host's rows match.
			foreach(var host in fits.GroupBy(f => f.Plan.Host, StringComparer.OrdinalIgnoreCase))
			{
				// The targets that some row on the host matches alone.
				var proven = new HashSet<string>(
					host.Where(f => f.Matches.Count == 1).Select(f => f.Matches[0].Key),
					StringComparer.OrdinalIgnoreCase);

				// Counts, per target key, how many of the host's rows match it. With rows A {X,Y},
				// B {X,Y} and C {Y,Z}, no row proves a target, the scores are X=2, Y=3, Z=1, and
				// every row goes to Y.
				var score = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
				foreach(var f in host)
				{
					foreach(var c in f.Matches)
					{
						score[c.Key] = score.TryGetValue(c.Key, out int n) ? n + 1 : 1;
					}
				}

				foreach(var fit in host)
				{
					if(fit.Matches.Count == 1)
					{
						use(fit.Plan, fit.Matches[0]);
						continue;
					}

					var picked = fit.Matches.Where(c => proven.Contains(c.Key)).ToList();
					if(picked.Count == 1)
					{
						use(fit.Plan, picked[0]);
						continue;
					}
					// Two proven targets are reported as ambiguous rather than settled by score.
					if(picked.Count > 1)
					{
						fit.Plan.Problem = several(fit.Plan) + Names(picked);
						continue;
					}

					// Matches is never empty here and every key in it was scored above, so Max and
					// the lookups cannot fail.
					var top = fit.Matches.Max(c => score[c.Key]);
					var best = fit.Matches.Where(c => score[c.Key] == top).ToList();
					if(best.Count == 1)
					{
						use(fit.Plan, best[0]);
					}
					else
					{
						fit.Plan.Problem = several(fit.Plan) + Names(best);
					}
				}
			}
		}
		// Lists up to three of the targets by name, with a count of the rest.
		private static string Names(IEnumerable<CheckContainer> containers)
		{
			// Names are counted after removing duplicates, so five distinct names read "a, b, c
			// and 2 more".
			var names = containers.Select(c => c.Name).Distinct(StringComparer.OrdinalIgnoreCase).ToList();

			return string.Join(", ", names.Take(3)) + (names.Count > 3 ? " and " + (names.Count - 3) + " more" : string.Empty);
		}
		private static void MatchLoadedChecklists(List<SheetRowPlan> plans)
		{
			// The loaded checklists' own rules, by the file each is saved at.
			var rulesByFile = new Dictionary<string, RuleKeyIndex>(StringComparer.OrdinalIgnoreCase);
			// Fields of a deleted DataRow cannot be read, so deleted rows are skipped here and in
			// the files table.
			foreach(var row in tablesCKL._dtCKL.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted))
			{
				var path = Text(row, "Filename");
				if(path.Length == 0)
				{
					continue;
				}

				if(!rulesByFile.TryGetValue(path, out RuleKeyIndex rules))
				{
					rules = new RuleKeyIndex();
					rulesByFile[path] = rules;
				}

				// Every id from one checklist row is added against the same rule, so ids listed
				// together in a cell, such as "V-1; V-2", name one rule.
				var rule = rules.NewRule();
				foreach(var column in new[] { "VulnID", "RuleID", "STIGID", "Legacy VulnID", "Legacy RuleID" })
				{
					foreach(var id in Text(row, column).Split(new[] { ',', ';', ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
					{
						rules.Add(id, rule);
					}
				}
			}

			var files = tablesCKL._dtFiles.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted).ToList();

			Choose(
				plans,
				plan =>
				{
					// Same is false when the checklist field is empty, so a checklist with a blank
					// hostname never matches.
					var onHost = files.Where(
										  f => Same(Text(f, "Hostname"), plan.Host)
											   || Same(Text(f, "HostFQDN"), plan.Host)
											   || (plan.FQDN.Length > 0 && Same(Text(f, "HostFQDN"), plan.FQDN)))
									  .ToList();
					if(onHost.Count == 0)
					{
						plan.Problem = "No loaded checklist for this host";

						return null;
					}

					// The STIG is what says which of the host's checklists a row refers to.
					var chosen = onHost;
					// Candidates are keyed by "Filename/Path" and only files whose rules were read
					// under "Filename" are kept.
					if(plan.Stig.Length > 0)
					{
						chosen = onHost.Where(f => Same(Text(f, "STIGID"), plan.Stig) || Same(Text(f, "Title"), plan.Stig))
									  .ToList();
						if(chosen.Count == 0)
						{
							// A partial STIG match is tried only when no exact one exists, so text
							// contained in several titles does not pull in extra checklists when
							// one equals it.
							chosen = onHost.Where(
											   f => Contains(Text(f, "STIGID"), plan.Stig) || Contains(Text(f, "Title"), plan.Stig))
										   .ToList();
						}
						if(chosen.Count == 0)
						{
							plan.Problem = "No loaded checklist for this host and STIG";

							return null;
						}
					}

					// Every matching checklist is a candidate, once per file.
					return chosen.GroupBy(f => Text(f, "Filename/Path"), StringComparer.OrdinalIgnoreCase)
								 .Where(g => rulesByFile.ContainsKey(g.Key))
								 .Select(
									 g => new CheckContainer
											  {
												  Key = g.Key,
												  Name = Path.GetFileName(g.Key),
												  StigId = Text(g.First(), "STIGID"),
												  Rules = rulesByFile[g.Key]
											  })
								 .ToList();
				},
				plan => "Check not in this host's checklists",
				plan => "In several of this host's checklists: ",
				(plan, c) =>
					{
						plan.Targets.Add(c.Key);
						plan.StigId = c.StigId;
						// True also when the STIG column was set aside as holding check ids.
						plan.StigFromIds = plan.Stig.Length == 0;
					});
		}
		// --- Update existing checklists -----------------------------------------------------------
		/// <summary>
		/// Opens each checklist once, writes in every row's result, then saves. Rows whose checklist
		/// is not loaded are reported rather than written anywhere.
		/// </summary>
		public static async Task<SheetRunResult> UpdateAsync(
			List<SheetRowPlan> plans,
			SheetRunOptions options,
			Action<int, int> progress)
		{
			var result = new SheetRunResult();

			// Grouping by path loads and saves each checklist once, however many rows write into
			// it.
			var byFile = plans.Where(p => p.Ok)
							  .SelectMany(p => p.Targets.Select(t => new { Path = t, Plan = p }))
							  .GroupBy(x => x.Path, StringComparer.OrdinalIgnoreCase)
							  .ToList();

			int done = 0;
			foreach(var file in byFile)
			{
				progress?.Invoke(done++, byFile.Count);
				try
				{
					var doc = await ChecklistDocument.LoadAsync(file.Key);

					int changed = 0;
					foreach(var item in file)
					{
						var n = Write(doc, item.Plan, options);
						// A row is counted as not found once for each file it was written to
						// without changing anything.
						if(n == 0)
						{
							result.RowsNotFound++;
						}

						changed += n;
					}

					// A file with no changes is neither saved nor counted.
					if(changed == 0)
					{
						continue;
					}

					await doc.SaveAsync(file.Key);
					result.Checklists++;
					result.RulesChanged += changed;
					result.Paths.Add(file.Key);
				}
				catch(Exception e)
				{
					// One file failing is recorded and the remaining files are still processed.
					result.Errors.Add(Path.GetFileName(file.Key) + ": " + e.Message);
				}
			}

			progress?.Invoke(byFile.Count, byFile.Count);

			return result;
		}
		// --- Create checklists from a STIG library ------------------------------------------------
		/// <summary>
		/// Matches each row to a STIG in the installed library: by the row's STIG column when it has
		/// one, otherwise by its ids among the newest releases.
		/// </summary>
		private static void MatchLibrarySTIGs(List<SheetRowPlan> plans, StigLibrarySnapshot library)
		{
			// One container per library STIG, shared by every row that finds it.
			var containers = new Dictionary<LibraryStig, CheckContainer>();
			// Each library STIG gets a single container, so every row that finds it shares its
			// Key.
			CheckContainer Wrap(LibraryStig s)
			{
				if(!containers.TryGetValue(s, out CheckContainer c))
				{
					c = new CheckContainer { Key = s.Filename, Name = s.BenchmarkId, StigId = s.BenchmarkId, Rules = s.Rules };
					containers[s] = c;
				}

				return c;
			}

			// FindBenchmark runs once per distinct STIG text, ignoring case.
			var benchmarksByText = new Dictionary<string, List<LibraryStig>>(StringComparer.OrdinalIgnoreCase);

			Choose(
				plans,
				plan =>
				{
					if(plan.Stig.Length > 0)
					{
						if(!benchmarksByText.TryGetValue(plan.Stig, out List<LibraryStig> many))
						{
							many = library.FindBenchmark(plan.Stig);
							benchmarksByText[plan.Stig] = many;
						}

						if(many.Count == 0)
						{
							plan.Problem = "STIG not in your STIG library: " + plan.Stig;

							return null;
						}

						return many.Select(Wrap).ToList();
					}

					// Without STIG text only the newest releases are candidates, so an older
					// release with the same ids does not make the row ambiguous.
					return library.WithAnyId(plan.Ids).Where(library.IsNewest).Select(Wrap).ToList();
				},
				plan =>
				{
					// The row's ids may be in an older release only: say so, and name the newest.
					var older = library.WithAnyId(plan.Ids).Where(s => !library.IsNewest(s) && s.Rules.Fit(plan.Ids) == IdFit.Match)
									   .Where(s => plan.Stig.Length == 0 || library.FindBenchmark(plan.Stig).Any(n => Same(n.BenchmarkId, s.BenchmarkId)))
									   .ToList();
					if(older.Count > 0)
					{
						// NewestOf may return null, in which case no version is shown.
						var newest = library.NewestOf(older[0].BenchmarkId);

						return "Only in an older release of " + older[0].BenchmarkId + "; new checklists use the newest"
							   + (newest != null ? " (" + newest.VersionText + ")" : string.Empty);
					}

					return plan.Stig.Length > 0 ? "Check not in " + plan.Stig : NotInLibrary;
				},
				plan => "In several STIGs (map the STIG column to choose): ",
				(plan, c) =>
					{
						plan.StigFilename = c.Key;
						plan.StigId = c.StigId;
						plan.StigFromIds = plan.Stig.Length == 0;
					});

			// A row not found in the library is named against the one STIG the host's other rows
			// use, when there is exactly one.
			var chosenFor = plans.Where(p => p.Ok && p.StigFilename != null)
								 .GroupBy(p => p.Host, StringComparer.OrdinalIgnoreCase)
								 .ToDictionary(
									 g => g.Key,
									 g => g.Select(p => p.StigFilename).Distinct(StringComparer.OrdinalIgnoreCase).ToList(),
									 StringComparer.OrdinalIgnoreCase);
			// Only rows given the exact NotInLibrary message are explained again; rows with other
			// messages keep theirs.
			foreach(var plan in plans.Where(p => p.Problem == NotInLibrary))
			{
				// Used only when all of the host's other rows agree on a single STIG file.
				if(chosenFor.TryGetValue(plan.Host, out List<string> files) && files.Count == 1)
				{
					var stig = library.All.FirstOrDefault(s => string.Equals(s.Filename, files[0], StringComparison.OrdinalIgnoreCase));
					if(stig != null)
					{
						plan.Problem = "Not in " + stig.BenchmarkId + " " + stig.VersionText
									   + ", the STIG this host's other rows use; it may have been removed in that release";
					}
				}
			}
		}

		// A new checklist is named by host and STIG.
		public static string NewChecklistName(string host, string stigFilename, string extension)
		{
			// Falls back to the STIG file's name without extension when no checklist name is
			// returned.
			var stigName = new ChecklistActions.STIGfunctions().getCKLSTIGFilename(stigFilename)
						   ?? Path.GetFileNameWithoutExtension(stigFilename);

			var values = new Dictionary<string, string> { { "hostname", host } };

			return SafeFileName(new filePathFunctions().newCKLName(values, stigName)) + extension;
		}
		private static string SafeFileName(string name)
		{
			// Host names come from the spreadsheet and may hold characters a file name cannot.
			foreach(var c in Path.GetInvalidFileNameChars())
			{
				name = name.Replace(c, '_');
			}

			return name;
		}
		/// <summary>
		/// One checklist per host and STIG: the STIG's own template is filled in from one row of that
		/// group, and every row of the group's results are written into it.
		/// </summary>
		public static async Task<SheetRunResult> CreateAsync(
			List<SheetRowPlan> plans,
			SheetRunOptions options,
			Action<int, int> progress)
		{
			var result = new SheetRunResult();
			// Upper-casing the host puts "web01" and "WEB01" in one checklist; the first row's
			// spelling is used for its name and host.
			var groups = plans.Where(p => p.Ok)
							  .GroupBy(p => new { Host = p.Host.ToUpperInvariant(), p.StigFilename })
							  .ToList();

			// A STIG can show up for several hosts; its template only has to be read once.
			var templates = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			var service = new createCKLService();
			Directory.CreateDirectory(options.OutputFolder);

			int done = 0;
			foreach(var group in groups)
			{
				progress?.Invoke(done++, groups.Count);
				var first = group.First();

				try
				{
					// A template that came back null is cached too, so that STIG fails for every
					// later group without being rebuilt.
					if(!templates.TryGetValue(first.StigFilename, out object template))
					{
						template = await service.CreateCKLFile(first.StigFilename, options.Extension);
						templates[first.StigFilename] = template;
					}
					if(template == null)
					{
						throw new InvalidDataException("The STIG could not be turned into a checklist.");
					}

					var doc = ChecklistDocument.FromTemplate(template);

					// The host's details come from the first row of the group that has each.
					var values = new Dictionary<string, string> { { "hostname", first.Host } };
					// FirstOrDefault yields null when no row of the group has a value, and that
					// field is then left unset.
					var ip = group.Select(p => p.IP).FirstOrDefault(v => v.Length > 0);
					var mac = group.Select(p => p.MAC).FirstOrDefault(v => v.Length > 0);
					var fqdn = group.Select(p => p.FQDN).FirstOrDefault(v => v.Length > 0);
					if(ip != null)
					{
						values["ip"] = ip;
					}
					if(mac != null)
					{
						values["mac"] = mac;
					}
					if(fqdn != null)
					{
						values["fqdn"] = fqdn;
					}
					await doc.SetHostAsync(values);

					foreach(var plan in group)
					{
						var n = Write(doc, plan, options);
						if(n == 0)
						{
							result.RowsNotFound++;
						}

						result.RulesChanged += n;
					}

					var path = filePathFunctions.newFilenameFromDuplicate(
						Path.Combine(options.OutputFolder, NewChecklistName(first.Host, first.StigFilename, options.Extension)));
					await doc.SaveAsync(path);
					result.Checklists++;
					result.Paths.Add(path);
				}
				catch(Exception e)
				{
					result.Errors.Add(first.Host + " / " + first.StigId + ": " + e.Message);
				}
			}

			progress?.Invoke(groups.Count, groups.Count);

			return result;
		}
		// --- Writing ------------------------------------------------------------------------------

		private static int Write(ChecklistDocument doc, SheetRowPlan plan, SheetRunOptions options)
		{
			return doc.Apply(
				plan.Ids,
				options.UpdateStatus ? plan.Status : null,
				options.UpdateDetails ? plan.Details : null,
				options.UpdateComments ? plan.Comments : null,
				options.TextUpdate);
		}

		// --- Small helpers ------------------------------------------------------------------------

		private static string Text(DataRow row, string column)
		{
			// DBNull and null both read as empty, and missing columns do too.
			return row.Table.Columns.Contains(column) ? (row[column]?.ToString() ?? string.Empty).Trim() : string.Empty;
		}
		private static bool Same(string a, string b)
		{
			return a.Length > 0 && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
		}
		private static bool Contains(string text, string part)
		{
			// An empty part would be found in any text by IndexOf, so it is refused here.
			return text.Length > 0 && part.Length > 0 && text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
		}
	}
}
