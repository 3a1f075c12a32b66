/*
 * Reads people and departments through a LINQ to SQL data context and creates the database at
 * construction if it is missing. The list methods return unexecuted queries that run against the
 * shared context each time they are enumerated. The lookups by id return null when no row matches.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;

namespace DordeNor.Documents
{
	public class AccessUserLoginInfo
	{

		private MapTestLinqDataContext db;

		public AccessUserLoginInfo()
		{
			// A failure while connecting or creating is passed on to the caller.
			db = new MapTestLinqDataContext();
			if (!db.DatabaseExists()) {
				db.CreateDatabase();
				return;
			}
		}

		public IEnumerable<department> getDepartments()
		{
			var query_depart = from item in this.db.departments orderby item.name select item;
			return query_depart;
		}

		public IEnumerable<person> getListPersonsDepartment (int id_department, DateTime actual_date)
		{
			// Moves the cutoff to 23:59:59 of the same day so that assignments made later that day
			// still count; for example, 5 March 10:00 becomes 5 March 23:59:59.
			actual_date = new DateTime(actual_date.Year, actual_date.Month, actual_date.Day, 23, 59, 59);
			var queryPrs = from p_d_item in db.person_departments
			where p_d_item.date <= actual_date
			group p_d_item by p_d_item.id_person;
			// Gives each person's most recent assignment date on or before the cutoff.
			var queryPersons = from itemGroup in queryPrs
			select new { id_person = itemGroup.Key, last_date = itemGroup.Max(o => o.date) };
			var queryPerson_departmens = from o in db.person_departments
			where o.id_department == id_department
			select o;
			// Keeps a person only when the row at that latest date names the requested department.
			var selPersonsInDepartment = from a in queryPerson_departmens
			from b in 
				queryPersons
			where 
				(a.id_person == b.id_person)
				 && (a.date == b.last_date)
			select a.id_person;
			return from a in db.persons
			from sel in 
				selPersonsInDepartment
			where a.id_person == sel
			orderby a.name
			select a;
		}

		public string GetUserNameById (int id)
		{
			var queryPersons = from item_person in this.db.persons
			where item_person.id_person == id
			select item_person;
			return queryPersons.Select(item_person => item_person.name).FirstOrDefault();
		}

		public string GetDepartmentNameById (int id)
		{
			var queryDepartments = from item_department in this.db.departments
			where item_department.id_department == id
			select item_department;
			return queryDepartments.Select(item_department => item_department.name).FirstOrDefault();
		}
	}
}
