-- Web database: the published novels and their chapters. A novel with id N keeps its chapters in
-- chapter_<N / scoreSheet>; web_create_table_chapter makes each later table from chapter_0.
create table novel (
  id int not null auto_increment primary key,
  key_name_author bigint not null,
  `name` varchar(100) not null default '',
  author varchar(50) not null default '',
  chapter varchar(255) not null default '',
  chapter_first varchar(255) not null default '',
  chapter_is_first int not null default 0,
  chapter_insert_time int not null default 0,
  frontcover varchar(255) not null default '',
  introduction text not null default '',
  cat_id int not null default 0,
  insert_time int not null default 0,
  unique key key_name_author (key_name_author)
) default charset=utf8mb4;

create table chapter_0 (
  id int not null auto_increment primary key,
  key_novel_id_chapter_chapter_url bigint not null,
  novel_id int not null,
  website_id int not null default 0,
  chapter varchar(255) not null default '',
  chapter_url varchar(255) not null default '',
  is_first int not null default 0,
  is_volume int not null default 0,
  insert_time int not null default 0,
  unique key key_novel_id_chapter_chapter_url (key_novel_id_chapter_chapter_url),
  key novel_id (novel_id)
) default charset=utf8mb4;
