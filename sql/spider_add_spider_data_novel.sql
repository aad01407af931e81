insert ignore into {spiderTablePrefix}spider_data_novel_{config_id}(key_name_author,`name`,author,chapter,frontcover,introduction,cat_id) 
values({key_name_author},'{name}','{author}','{chapter}','{frontcover}','{introduction}',{cat_id}); 
select if(row_count()>0,last_insert_id(),0); 
