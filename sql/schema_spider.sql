-- Spider database: tasks, their rules, and the per-task data tables' templates.
-- spider_add_new_task and the export script copy the *_default tables with "like" for each task:
-- spider_data_novel_<id> and spider_data_chapter_<id>_<0..9> (chapter table = novel id % 10).
-- The check box flags are char(1), so that they read back as "0"/"1", as the grids' check box
-- columns hold them.
create table spider (
  id int not null auto_increment primary key,
  `name` varchar(100) not null default '',
  time_out int not null default 30000,
  encoding_list varchar(20) not null default 'gb2312',
  encoding_introduction varchar(20) not null default 'gb2312',
  encoding_catalog varchar(20) not null default 'gb2312',
  is_cache_catalog char(1) not null default '0',
  release_is_exists char(1) not null default '0',
  release_over_url varchar(255) not null default '',
  website_id int not null default 0,
  is_first char(1) not null default '0',
  url text not null default '',
  cat text not null default '',
  `interval` varchar(255) not null default '180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180'
) default charset=utf8mb4;

create table spider_rule (
  id int not null auto_increment primary key,
  config_id int not null,
  page varchar(20) not null,
  `name` varchar(50) not null default '',
  regex text not null default '',
  delregex text not null default '',
  rmtags char(1) not null default '0',
  entocn char(1) not null default '0',
  is_url char(1) not null default '0',
  result text not null default '',
  discard_url varchar(255) not null default '',
  discard_result varchar(255) not null default '',
  key config_page (config_id, page)
) default charset=utf8mb4;

-- is_release: 0 not yet handled, 1 published as return_novel_id, 2 never to be published.
create table spider_data_novel_default (
  id int not null auto_increment primary key,
  key_name_author bigint not null,
  `name` varchar(100) not null default '',
  author varchar(50) not null default '',
  chapter varchar(255) not null default '',
  chapter_url varchar(255) not null default '',
  key_catalog bigint not null default 0,
  frontcover varchar(255) not null default '',
  introduction text not null default '',
  cat_id int not null default 0,
  is_release int not null default 0,
  return_novel_id int not null default 0,
  unique key key_name_author (key_name_author)
) default charset=utf8mb4;

create table spider_data_chapter_default (
  id int not null auto_increment primary key,
  key_novel_id_chapter_chapter_url bigint not null,
  novel_id int not null,
  chapter varchar(255) not null default '',
  chapter_url varchar(255) not null default '',
  is_release int not null default 0,
  unique key key_novel_id_chapter_chapter_url (key_novel_id_chapter_chapter_url),
  key novel_id (novel_id)
) default charset=utf8mb4;
