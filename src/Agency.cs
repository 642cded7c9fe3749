/*
 * Holds one agency's name, phone, zip code and people as plain settable properties, none of which
 * raise change notifications. The four-argument constructor copies the given people list into an
 * observable collection, so bound views can see items being added or removed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace watermark
{
    public class Agency
    {
        string _name;
        string _phone;
        string _zip;
        ObservableCollection<string> _people;

        /// <summary>
        /// Leaves every field null, so People must be assigned before it is read.
        /// </summary>
        public Agency() { }


        public Agency(string name, string phone, string zip, List<string> people)
        {
            this.Name = name;
            this.Phone = phone;
            this.Zip = zip;
            this.People = new ObservableCollection<string>(people);
        }



        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string Zip
        {
            get { return _zip; }
            set { _zip = value; }
        }

        public ObservableCollection<string> People
        {
            get { return _people; }
            set { _people = value; }
        }

    }
}
