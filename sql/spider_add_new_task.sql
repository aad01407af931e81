insert into {spiderTablePrefix}spider(`name`,is_first,website_id) values('{name}',{is_first},{website_id}); 
set @config_id=last_insert_id(); 
insert into {spiderTablePrefix}spider_rule(config_id,page,`name`,is_url,result) values 
(@config_id,'list','列表',0,'[列表]'),(@config_id,'list','条目',0,'[条目]'), 
(@config_id,'list','小说名称',0,'[小说名称]'),(@config_id,'list','介绍页网址',1,'[介绍页网址]'), 
(@config_id,'list','作者',0,'[作者]'),(@config_id,'list','目录页网址',1,'[目录页网址]'), 
(@config_id,'list','最新章节',0,'[最新章节]'),(@config_id,'list','最新章节网址',1,'[最新章节网址]'), 
(@config_id,'introduction','分类',0,'[分类]'),(@config_id,'introduction','作者',0,'[作者]'), 
(@config_id,'introduction','封面',1,'[封面]'),(@config_id,'introduction','介绍',0,'[介绍]'), 
(@config_id,'catalog','目录',0,'[目录]'),(@config_id,'catalog','条目',0,'[条目]'), 
(@config_id,'catalog','章节名称',0,'[章节名称]'),(@config_id,'catalog','章节网址',1,'[章节网址]'); 
set @sql=concat('create table {spiderTablePrefix}spider_data_novel_',@config_id,' like {spiderTablePrefix}spider_data_novel_default'); 
prepare s from @sql; execute s; 
set @sql=concat('create table {spiderTablePrefix}spider_data_chapter_',@config_id,'_0 like {spiderTablePrefix}spider_data_chapter_default'); prepare s from @sql; execute s; 
set @sql=concat('create table {spiderTablePrefix}spider_data_chapter_',@config_id,'_1 like {spiderTablePrefix}spider_data_chapter_default'); prepare s from @sql; execute s; 
set @sql=concat('create table {spiderTablePrefix}spider_data_chapter_',@config_id,'_2 like {spiderTablePrefix}spider_data_chapter_default'); prepare s from @sql; execute s; 
set @sql=concat('create table {spiderTablePrefix}spider_data_chapter_',@config_id,'_3 like {spiderTablePrefix}spider_data_chapter_default'); prepare s from @sql; execute s; 
set @sql=concat('create table {spiderTablePrefix}spider_data_chapter_',@config_id,'_4 like {spiderTablePrefix}spider_data_chapter_default'); prepare s from @sql; execute s; 
set @sql=concat('create table {spiderTablePrefix}spider_data_chapter_',@config_id,'_5 like {spiderTablePrefix}spider_data_chapter_default'); prepare s from @sql; execute s; 
set @sql=concat('create table {spiderTablePrefix}spider_data_chapter_',@config_id,'_6 like {spiderTablePrefix}spider_data_chapter_default'); prepare s from @sql; execute s; 
set @sql=concat('create table {spiderTablePrefix}spider_data_chapter_',@config_id,'_7 like {spiderTablePrefix}spider_data_chapter_default'); prepare s from @sql; execute s; 
set @sql=concat('create table {spiderTablePrefix}spider_data_chapter_',@config_id,'_8 like {spiderTablePrefix}spider_data_chapter_default'); prepare s from @sql; execute s; 
set @sql=concat('create table {spiderTablePrefix}spider_data_chapter_',@config_id,'_9 like {spiderTablePrefix}spider_data_chapter_default'); prepare s from @sql; execute s; 
select @config_id; 
