update {spiderTablePrefix}spider_data_novel_{config_id} set chapter='{chapter}',chapter_url='{chapter_url}',key_catalog={key_catalog} where id={novel_id} 
