using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;
using System.Data.Common;

namespace SageFramework2.Dal._100C_V3{
  internal  class DocumentFiles : SageFramework2.Dal.Commons.DbObject
  {				
				private System.Guid _stream_id;
				private byte[] _file_stream;
				private System.String _name;
				private byte[] _path_locator;
				private System.DateTimeOffset? _creation_time;
				private System.DateTimeOffset? _last_write_time;
				private System.DateTimeOffset? _last_access_time;
				private System.Boolean _is_directory;
				private System.Boolean _is_offline;
				private System.Boolean _is_hidden;
				private System.Boolean _is_readonly;
				private System.Boolean _is_archive;
				private System.Boolean _is_system;
				private System.Boolean _is_temporary;


        public System.Guid Stream_Id
        {
            get { return _stream_id; }
            set {
					if (_stream_id != value || IsInitializing)
				{
					_stream_id = value;
					this.OnPropertyChanged("Stream_Id");
				} }
        }

        public byte[] File_Stream
        {
            get { return _file_stream; }
            set {
					if (_file_stream != value || IsInitializing)
				{
					_file_stream = value;
					this.OnPropertyChanged("File_Stream");
				} }
        }

        public System.String Name
        {
            get { return _name; }
            set {
					if (_name != value || IsInitializing)
				{
					_name = value;
					this.OnPropertyChanged("Name");
				} }
        }

        public byte[] Path_Locator
        {
            get { return _path_locator; }
            set {
					if (_path_locator != value || IsInitializing)
				{
					_path_locator = value;
					this.OnPropertyChanged("Path_Locator");
				} }
        }

        public System.DateTimeOffset? Creation_time
        {
            get { return _creation_time; }
            set {
					if (_creation_time != value || IsInitializing)
				{
					_creation_time = value;
					this.OnPropertyChanged("Creation_time");
				} }
        }

        public System.DateTimeOffset? Last_Write_time
        {
            get { return _last_write_time; }
            set {
					if (_last_write_time != value || IsInitializing)
				{
					_last_write_time = value;
					this.OnPropertyChanged("Last_Write_time");
				} }
        }

        public System.DateTimeOffset? Last_Access_Time
        {
            get { return _last_access_time; }
            set {
					if (_last_access_time != value || IsInitializing)
				{
					_last_access_time = value;
					this.OnPropertyChanged("Last_Access_Time");
				} }
        }

        public System.Boolean Is_Directory
        {
            get { return _is_directory; }
            set {
					if (_is_directory != value || IsInitializing)
				{
					_is_directory = value;
					this.OnPropertyChanged("Is_Directory");
				} }
        }

        public System.Boolean Is_Offline
        {
            get { return _is_offline; }
            set {
					if (_is_offline != value || IsInitializing)
				{
					_is_offline = value;
					this.OnPropertyChanged("Is_Offline");
				} }
        }

        public System.Boolean Is_Hidden
        {
            get { return _is_hidden; }
            set {
					if (_is_hidden != value || IsInitializing)
				{
					_is_hidden = value;
					this.OnPropertyChanged("Is_Hidden");
				} }
        }

        public System.Boolean Is_ReadOnly
        {
            get { return _is_readonly; }
            set {
					if (_is_readonly != value || IsInitializing)
				{
					_is_readonly = value;
					this.OnPropertyChanged("Is_ReadOnly");
				} }
        }

        public System.Boolean Is_Archive
        {
            get { return _is_archive; }
            set {
					if (_is_archive != value || IsInitializing)
				{
					_is_archive = value;
					this.OnPropertyChanged("Is_Archive");
				} }
        }

        public System.Boolean Is_System
        {
            get { return _is_system; }
            set {
					if (_is_system != value || IsInitializing)
				{
					_is_system = value;
					this.OnPropertyChanged("Is_System");
				} }
        }

        public System.Boolean Is_Temporary
        {
            get { return _is_temporary; }
            set {
					if (_is_temporary != value || IsInitializing)
				{
					_is_temporary = value;
					this.OnPropertyChanged("Is_Temporary");
				} }
        }

		public override void Initialize()
        {         
			Stream_Id = Guid.NewGuid();
			File_Stream = null;
			Name = null;
			Path_Locator = null;
			Creation_time =  null;
			Last_Write_time =  null;
			Last_Access_Time =  null;
			Is_Directory = false;
			Is_Offline = false;
			Is_Hidden = false;
			Is_ReadOnly = false;
			Is_Archive = false;
			Is_System = false;
			Is_Temporary = false;
		}
}
}
